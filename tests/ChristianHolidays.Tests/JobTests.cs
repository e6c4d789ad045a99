/*
 * Exercises the library's public API with fixed expected values: Easter dates and the year guard,
 * filtered holiday lists for a year, a range and a day, upcoming holidays across year ends,
 * lookups by id, the church season, calendar file text, and Julian dates. Each test stands alone
 * and needs no shared state, so the order of the tests does not matter.
 */
using System.Globalization;

namespace ChristianHolidays.Tests;

/// <summary>One short test for each of the library's jobs, L1 to L8, through its public API.</summary>
public class JobTests
{
    [Fact]
    public void L1_EasterDates()
    {
        // In 2024 the two reckonings lie five weeks apart. In 2025 they coincide. One year past
        // MaxYear throws ArgumentOutOfRangeException.
        Assert.Equal(new DateTime(2024, 3, 31), Easter.Western(2024));
        Assert.Equal(new DateTime(2024, 5, 5), Easter.Orthodox(2024));
        Assert.Equal(new DateTime(2024, 5, 5), Easter.Get(2024, Tradition.OrthodoxOldCalendar));
        Assert.True(Easter.IsShared(2025));
        Assert.Throws<ArgumentOutOfRangeException>(() => Easter.Western(HolidayCalendar.MaxYear + 1));
    }

    [Fact]
    public void L2_HolidaysOfAYear()
    {
        var options = new HolidayOptions
        {
            Traditions = Tradition.Western | Tradition.Armenian,
            Categories = HolidayCategory.Principal | HolidayCategory.Saint,
        };
        var holidays = HolidayCalendar.GetHolidays(2025, options);

        // Each holiday must share at least one flag with both masks, and the list must already be
        // sorted by Start.
        Assert.All(holidays, h => Assert.True((options.Traditions & h.Tradition) != 0 && (options.Categories & h.Category) != 0));
        Assert.Equal(holidays.OrderBy(h => h.Start).Select(h => h.Start), holidays.Select(h => h.Start));
        Assert.Contains(holidays, h => h.Id == HolidayId.StPatrick);
        // A one-day holiday has End equal to Start and Days of 1.
        var christmas = holidays.Single(h => h.Id == HolidayId.Christmas && h.Tradition == Tradition.Western);
        Assert.Equal(new DateTime(2025, 12, 25), christmas.Start);
        Assert.Equal(christmas.Start, christmas.End);
        Assert.Equal(1, christmas.Days);
        Assert.Equal("Nativitas Domini", christmas.LiturgicalName);
        Assert.Equal("The birth of Jesus Christ", christmas.Description);
        // GetName is passed as a method group over HolidayNames.Languages, so this checks both the
        // language order and each name.
        Assert.Equal(
            ["Christmas", "Navidad", "Noël", "Natal", "Рождество Христово", "Weihnachten", "Natale", "Boże Narodzenie", "Різдво Христове", "Kerstmis"],
            HolidayNames.Languages.Select(christmas.GetName));
    }

    [Fact]
    public void L3_HolidaysInARangeAndOnADay()
    {
        // Advent began before the range but overlaps it. A range therefore returns the holidays it
        // overlaps, not only those that start in it.
        var range = HolidayCalendar.GetHolidays(new DateTime(2024, 12, 20), new DateTime(2024, 12, 26));
        Assert.Equal([HolidayId.Advent, HolidayId.ChristmasEve, HolidayId.Christmas], range.Select(h => h.Id));

        // At 18:00 it is still 25 December, so the time of day does not matter.
        var onTheDay = HolidayCalendar.GetHolidaysOn(new DateTime(2024, 12, 25, 18, 0, 0));
        Assert.Equal(HolidayId.Christmas, Assert.Single(onTheDay).Id);
    }

    [Fact]
    public void L4_Upcoming()
    {
        var next = HolidayCalendar.GetUpcoming(new DateTime(2024, 12, 24), 3);
        // Advent began on 1 December and still runs on the 24th, so it comes first.
        Assert.Equal([HolidayId.Advent, HolidayId.ChristmasEve, HolidayId.Christmas], next.Select(h => h.Id));

        // The old-calendar Christmas Eve and Christmas of 2026 fall on 6 and 7 January 2027, after
        // the Armenian ones of 2027 on 5 and 6 January: a count that ends on these must find them.
        var all = new HolidayOptions { Traditions = Tradition.All };
        var from = new DateTime(2025, 6, 1);
        var expected = HolidayCalendar.GetHolidays(from, new DateTime(2027, 12, 31), all).ToList();
        // FindIndex plus one turns the Armenian entry's position into a count that ends on it.
        // Comparing tuples checks tradition and date as well as id.
        int count = expected.FindIndex(h => h.Start == new DateTime(2027, 1, 6) && h.Tradition == Tradition.Armenian) + 1;
        Assert.Equal(expected.Take(count).Select(h => (h.Id, h.Tradition, h.Start)),
            HolidayCalendar.GetUpcoming(from, count, all).Select(h => (h.Id, h.Tradition, h.Start)));
    }

    [Fact]
    public void L5_FindById()
    {
        // Find gives null for a day a tradition does not keep. FindNext from 1 April 2024 passes
        // the Easter of 31 March and returns the next one.
        Assert.Equal(new DateTime(2025, 1, 7), HolidayCalendar.Find(HolidayId.Christmas, 2025, Tradition.OrthodoxOldCalendar)!.Start);
        Assert.Null(HolidayCalendar.Find(HolidayId.CorpusChristi, 2024, Tradition.Armenian));
        Assert.Equal(new DateTime(2025, 4, 20), HolidayCalendar.FindNext(HolidayId.Easter, new DateTime(2024, 4, 1))!.Start);
    }

    [Fact]
    public void L6_Season()
    {
        Assert.Equal(ChurchSeason.Advent, HolidayCalendar.GetSeason(new DateTime(2024, 12, 10)));
    }

    [Fact]
    public void L7_CalendarFile()
    {
        var holidays = HolidayCalendar.GetHolidays(2025);
        // Create takes a calendar name and a language. Write and Save are called without them
        // below and give English summaries.
        string text = IcsCalendar.Create(holidays, "Feasts", "de");
        Assert.StartsWith("BEGIN:VCALENDAR\r\n", text);
        Assert.EndsWith("END:VCALENDAR\r\n", text);
        Assert.Contains("X-WR-CALNAME:Feasts\r\n", text);
        // Splitting on the marker gives one more piece than there are events.
        Assert.Equal(holidays.Count, text.Split("BEGIN:VEVENT").Length - 1);
        Assert.Contains("SUMMARY:Weihnachten\r\n", text);

        var writer = new StringWriter();
        IcsCalendar.Write(holidays, writer);
        Assert.Contains("SUMMARY:Christmas\r\n", writer.ToString());

        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ics");
        try
        {
            IcsCalendar.Save(holidays, path);
            Assert.Contains("SUMMARY:Christmas\r\n", File.ReadAllText(path));
        }
        finally
        {
            File.Delete(path);
        }
    }

    [Fact]
    public void L8_JulianDates()
    {
        // 7 January 2024 is 25 December 2023 in the Julian calendar, 13 days behind and in the
        // year before. ToDateTime converts it back.
        var christmas = JulianDate.FromDateTime(new DateTime(2024, 1, 7));
        Assert.Equal(new JulianDate(2023, 12, 25), christmas);
        Assert.Equal(new DateTime(2024, 1, 7), christmas.ToDateTime());
        Assert.Equal("25 December 2023", christmas.ToString());
        Assert.Equal("25. Dezember 2023", christmas.ToString(new CultureInfo("de-DE")));
        Assert.Equal("December", JulianDate.GetMonthName(12));
        // CompareTo orders by date, so 25 December 2023 comes first. Equal dates give equal hash
        // codes.
        Assert.True(christmas.CompareTo(new JulianDate(2024, 1, 1)) < 0);
        Assert.True(christmas != new JulianDate(2023, 12, 24));
        Assert.Equal(christmas.GetHashCode(), new JulianDate(2023, 12, 25).GetHashCode());
    }
}
