/*
 * Checks that Holidays.GetHolidayName gives the listed name for a holiday date and null for an
 * ordinary one, including dates whose holiday status changes from year to year.
 */
using System;
using DorteNor.Model;
using Xunit;

namespace DorteNor.Tests
{
    public class HolidaysTests
    {
        [Fact]
        public void GetHolidayName_GivesListedNameOrNull()
        {
            var holidays = new Holidays();
            Assert.Equal("国民の休日", holidays.GetHolidayName(new DateTime(2015, 9, 22)));
            Assert.Null(holidays.GetHolidayName(new DateTime(2015, 9, 24)));
        }

        [Fact]
        public void GetHolidayName_FollowsMovedAndAddedHolidays()
        {
            var holidays = new Holidays();
            Assert.Equal("山の日", holidays.GetHolidayName(new DateTime(2016, 8, 11)));
            // A null result means the date is not listed for that year, even where the same
            // calendar day is a holiday in other years.
            Assert.Null(holidays.GetHolidayName(new DateTime(2019, 12, 23)));
            Assert.Equal("天皇誕生日", holidays.GetHolidayName(new DateTime(2020, 2, 23)));
            Assert.Equal("スポーツの日", holidays.GetHolidayName(new DateTime(2021, 7, 23)));
            Assert.Null(holidays.GetHolidayName(new DateTime(2021, 10, 11)));
        }
    }
}
