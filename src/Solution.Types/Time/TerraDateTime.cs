using System;

namespace Solution.Types.Time
{
    /* Inference Engine DateTime helper: Terra gives times in UTC, and they are turned into local time here,
     * until Terra supports local time and the IE moves to UTC. */
    public class TerraDateTime
    {
        public static DateTime ToLocalTime(string dtString)
        {
            var localTime = DateTime.Now;
            // TERRA 2014-03-27 T01:58:57 UTC -> 本地时间
            if (String.IsNullOrEmpty(dtString))
                return localTime;

            try
            {
                var now = DateTime.Parse(dtString);
                DateTime nowWithUtc = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second, now.Millisecond, DateTimeKind.Utc);
                localTime = nowWithUtc.ToLocalTime();
            }
            catch
            {
                localTime = DateTime.Parse(dtString);
            }
            return localTime;
        }
    }
}
