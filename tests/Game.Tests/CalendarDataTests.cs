/*
 * Checks the date lists CalendarData returns for a given date: six weeks of days, the year's
 * twelve months, and twelve years.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SpringGUI;
using Xunit;

public class CalendarDataTests
{
    static readonly CalendarData Data = new CalendarData();

    [Theory]
    [InlineData(2023, 1, 2022, 12, 25)]
    [InlineData(2023, 3, 2023, 2, 26)]
    public void DaysGives42ConsecutiveDatesFromTheSundayBeforeTheFirst(int year, int month, int y0, int m0, int d0)
    {
        List<DateTime> days = Data.Days(new DateTime(year, month, 15));
        IEnumerable<DateTime> expected = Enumerable.Range(0, 42).Select(i => new DateTime(y0, m0, d0).AddDays(i));
        Assert.Equal(expected, days);
    }

    [Fact]
    public void MonthsAndYearsGiveTwelveDates()
    {
        DateTime date = new DateTime(2023, 5, 17);
        Assert.Equal(Enumerable.Range(1, 12).Select(m => new DateTime(2023, m, 1)), Data.Months(date));
        // From 2023 the years run 2018 to 2029, each keeping 17 May.
        Assert.Equal(Enumerable.Range(2018, 12).Select(y => new DateTime(y, 5, 17)), Data.Years(date));
    }
}
