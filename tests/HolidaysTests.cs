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
    }
}
