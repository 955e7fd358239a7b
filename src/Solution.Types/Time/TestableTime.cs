using System;

namespace Solution.Types.Time
{
    /// <summary>
    /// For testing purposes, we have this testable time structure.
    /// That way you can set the specific date to be tested on and it will be returned
    /// by either UtcNow or DateTime. 
    /// 
    /// Use summary when you need to replace the original C# class.
    /// </summary>
    public class TestableTime
    {
        /// <summary>
        /// Setting either Now or UtcNow stores one shared value, and it stays in effect until it is
        /// overwritten.
        /// </summary>
        public static DateTime Now
        {
            get { return _setTime ?? DateTime.Now; }
            set { _setTime = value; }
        }

        public static DateTime UtcNow
        {
            // ToUniversalTime leaves a Utc-kind value as it is and treats Local or Unspecified as
            // local time. Example: 10:00 Unspecified at UTC+2 reads back as 08:00.
            get { return _setTime != null ? _setTime.Value.ToUniversalTime() : DateTime.UtcNow; }
            set{ _setTime = value; }
        }

        private static DateTime? _setTime;
    }
}
