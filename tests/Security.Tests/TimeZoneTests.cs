using FoxAnalysis;
using System;
using Xunit;
using TimeZone = FoxAnalysis.TimeZone;

namespace Security.Tests
{
    public class TimeZoneTests
    {
        // Daylight time from the last Sunday of March, 1:00, to the last Sunday of October, 1:00.
        private static TimeZone Europe(int offsetMinutes)
        {
            var timeZone = new TimeZone();
            timeZone.TimeZoneOffset = offsetMinutes;
            timeZone.DstStartMonth = 3;
            timeZone.DstStartWeek = 3;
            timeZone.DstStartHour = 1;
            timeZone.DstEndMonth = 10;
            timeZone.DstEndWeek = 3;
            timeZone.DstEndHour = 1;
            // The daylight part adds to the zone offset: 120 + 60 gives 180 minutes, the three
            // hours expected once DstEnabled is set.
            timeZone.DstStartOffset = 60;
            return timeZone;
        }

        [Fact]
        public void ApplyOffsetAddsTheZoneAndDaylightTimeOnlyWhenEnabled()
        {
            TimeZone timeZone = Europe(120);

            // DstEnabled is still off, so only the 120-minute zone offset applies, even in July.
            Assert.Equal(TestProfile.Summer.AddHours(2), timeZone.ApplyOffset(TestProfile.Summer));
            timeZone.DstEnabled = true;
            Assert.Equal(TestProfile.Summer.AddHours(3), timeZone.ApplyOffset(TestProfile.Summer));
            // 15 January is outside the daylight range, so only the zone offset applies.
            Assert.Equal(TestProfile.Winter.AddHours(2), timeZone.ApplyOffset(TestProfile.Winter));
            Assert.Null(timeZone.ApplyOffset(null));
        }

        [Fact]
        public void DaylightRuleFindsItsWeeksAndKeepsBothBoundaries()
        {
            TimeZone europe = Europe(0);
            // The second Sunday of March, 2:00, to the first Sunday of November, 2:00.
            TimeZone america = new TimeZone();
            america.DstStartMonth = 3;
            america.DstStartWeek = 1;
            america.DstStartHour = 2;
            america.DstEndMonth = 11;
            america.DstEndHour = 2;
            // The first Monday of April to the first Monday of October, in months that begin later
            // in the week.
            TimeZone mondays = new TimeZone();
            mondays.DstStartMonth = 4;
            // Day 1 picks Mondays. 1 April and 1 October 2009 fall on a Wednesday and a Thursday,
            // so the range runs from 6 April to 5 October, both at hour 0.
            mondays.DstStartDay = 1;
            mondays.DstEndMonth = 10;
            mondays.DstEndDay = 1;

            Assert.False(europe.IsInDaylightTime(new DateTime(2009, 3, 22, 12, 0, 0)));
            Assert.True(europe.IsInDaylightTime(new DateTime(2009, 3, 29, 1, 0, 0)));
            // The end boundary is inclusive: 1:00 on the end day is still daylight time, and one
            // second later is not.
            Assert.True(europe.IsInDaylightTime(new DateTime(2009, 10, 25, 1, 0, 0)));
            Assert.False(europe.IsInDaylightTime(new DateTime(2009, 10, 25, 1, 0, 1)));
            Assert.False(america.IsInDaylightTime(new DateTime(2009, 3, 8, 1, 59, 0)));
            Assert.True(america.IsInDaylightTime(new DateTime(2009, 3, 8, 2, 0, 0)));
            Assert.True(america.IsInDaylightTime(new DateTime(2009, 11, 1, 2, 0, 0)));
            Assert.False(america.IsInDaylightTime(new DateTime(2009, 11, 1, 2, 1, 0)));
            Assert.False(mondays.IsInDaylightTime(new DateTime(2009, 4, 5, 12, 0, 0)));
            Assert.True(mondays.IsInDaylightTime(new DateTime(2009, 4, 6, 0, 0, 0)));
            Assert.True(mondays.IsInDaylightTime(new DateTime(2009, 10, 4, 12, 0, 0)));
            Assert.False(mondays.IsInDaylightTime(new DateTime(2009, 10, 5, 0, 0, 1)));
        }

        [Fact]
        public void CopyConstructorShiftsTimesIntoTheCaseTimeZone()
        {
            TestProfile.NewCase(-300);
            var download = new Download();
            download.StartTime = TestProfile.Winter;

            var copy = new Download(download);

            // -300 minutes puts the zone five hours behind, so 15 January comes out five hours
            // earlier.
            Assert.Equal(TestProfile.Winter.AddHours(-5), copy.StartTime);
            Assert.Null(copy.EndTime);
        }
    }
}
