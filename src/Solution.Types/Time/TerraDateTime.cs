using System;

namespace Solution.Types.Time
{
    /* Inference Engine DateTime helper: Terra gives times in UTC, and they are turned into local time here,
     * until Terra supports local time and the IE moves to UTC. */
    public class TerraDateTime
    {
        /// <summary>
        /// The parsed fields are re-stamped as UTC and then converted to local time. Null or empty
        /// text returns the current local time. Example: 01:58:57 read at UTC+8 gives 09:58:57.
        /// </summary>
        public static DateTime ToLocalTime(string dtString)
        {
            var localTime = DateTime.Now;
            // TERRA 2014-03-27 T01:58:57 UTC -> 本地时间
            if (String.IsNullOrEmpty(dtString))
                return localTime;

            try
            {
                var parsedTime = DateTime.Parse(dtString);
                DateTime utcTime = new DateTime(parsedTime.Year, parsedTime.Month, parsedTime.Day, parsedTime.Hour, parsedTime.Minute, parsedTime.Second, parsedTime.Millisecond, DateTimeKind.Utc);
                localTime = utcTime.ToLocalTime();
            }
            catch
            {
                // Text that will not parse throws FormatException here, on the second parse.
                localTime = DateTime.Parse(dtString);
            }
            return localTime;
        }
    }
}
