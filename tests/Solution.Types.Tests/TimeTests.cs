/*
 * Tests TerraDateTime.ToLocalTime, which reads a UTC timestamp and returns it in local time. It
 * also tests TestableTime, where setting Now is reflected by both Now and UtcNow.
 */
using System;
using Solution.Types.Time;
using Xunit;

namespace Solution.Types.Tests
{
    public class TimeTests
    {
        [Fact]
        public void TerraUtcTimestampComesBackInLocalTime()
        {
            var local = TerraDateTime.ToLocalTime("2014-03-27 T01:58:57");

            Assert.Equal(DateTimeKind.Local, local.Kind);
            // 01:58:57 is read as UTC, so converting the result back must give exactly that
            // instant.
            Assert.Equal(new DateTime(2014, 3, 27, 1, 58, 57, DateTimeKind.Utc), local.ToUniversalTime());
            // An empty timestamp yields roughly the current time, within one minute.
            Assert.True((DateTime.Now - TerraDateTime.ToLocalTime("")).Duration() < TimeSpan.FromMinutes(1));
        }

        [Fact]
        public void TestableTimeReturnsTheSetTime()
        {
            var set = new DateTime(2014, 3, 27, 10, 0, 0, DateTimeKind.Local);
            TestableTime.Now = set;

            Assert.Equal(set, TestableTime.Now);
            Assert.Equal(set.ToUniversalTime(), TestableTime.UtcNow);
        }
    }
}
