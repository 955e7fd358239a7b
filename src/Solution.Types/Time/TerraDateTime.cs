using System;

namespace Solution.Types.Time
{
    /*Inference Engine농함 DateTime멜륩연.屬셨崎콘供냥Terra縑혁珂굶뒈VS뒈遼getbertra뒈례굶뒈NowUtc昑렀鍋
     * 돕Terra連넣珂 IE談槨UTC珂。*/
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
