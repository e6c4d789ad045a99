/*
 * Pins down the observable behaviour of the holiday library through xUnit tests. The tests cover
 * Easter dating, the moves of Western feasts, how holidays are gathered, spread over days and
 * ordered, the iCalendar output and the Julian date type. Each class calls the library's public
 * surface (Easter, HolidayCalendar, IcsCalendar, JulianDate) with fixed dates and compares the
 * results with literal expectations. Only SaveWritesUtf8WithoutByteOrderMark touches shared state:
 * it writes a uniquely named temporary file and deletes it afterwards.
 */
using System.Globalization;
using System.Text;

namespace ChristianHolidays.Tests;

/// <summary>The Easter computations and the years they accept.</summary>
public class EasterRules
{
    /// <summary>
    /// Each row's first year is reused for the Western date, so only the Orthodox year is given
    /// again; 2025 is the shared case, where both rows hold 20 April.
    /// </summary>
    [Theory]
    [InlineData(2024, 3, 31, 2024, 5, 5)]
    [InlineData(2025, 4, 20, 2025, 4, 20)]
    [InlineData(2026, 4, 5, 2026, 4, 12)]
    public void KnownDates(int year, int wm, int wd, int oy, int om, int od)
    {
        Assert.Equal(new DateTime(year, wm, wd), Easter.Western(year));
        Assert.Equal(new DateTime(oy, om, od), Easter.Orthodox(year));
        // IsShared must be true exactly when month and day agree, e.g. 2025 (4/20 vs 4/20) but not
        // 2024 (3/31 vs 5/5).
        Assert.Equal(wm == om && wd == od, Easter.IsShared(year));
    }

    [Fact]
    public void GetTakesTheOrthodoxDateOnlyForOrthodoxFlagsWithoutWestern()
    {
        // Armenian alone, or together with Western, yields the Western date; any Orthodox flag
        // without Western yields the Orthodox one.
        Assert.Equal(Easter.Orthodox(2024), Easter.Get(2024, Tradition.OrthodoxNewCalendar));
        Assert.Equal(Easter.Orthodox(2024), Easter.Get(2024, Tradition.Orthodox | Tradition.Armenian));
        Assert.Equal(Easter.Western(2024), Easter.Get(2024, Tradition.Orthodox | Tradition.Western));
        Assert.Equal(Easter.Western(2024), Easter.Get(2024, Tradition.Armenian));
    }

    [Theory]
    [InlineData(1582)]
    [InlineData(4100)]
    public void YearsOutsideTheRangeAreRefused(int year)
    {
        // One year below and one above the accepted range show that both ends are checked, in
        // Easter and in the calendar built on it.
        Assert.Throws<ArgumentOutOfRangeException>(() => Easter.Orthodox(year));
        Assert.Throws<ArgumentOutOfRangeException>(() => HolidayCalendar.GetHolidays(year));
    }
}

/// <summary>The Western feasts that move away from their fixed day.</summary>
public class WesternMoves
{
    /// <summary>
    /// A missing holiday makes the null-forgiving access throw NullReferenceException rather than
    /// fail an assertion.
    /// </summary>
    private static DateTime Start(HolidayId id, int year) => HolidayCalendar.Find(id, year)!.Start;

    [Fact]
    public void SaintJoseph()
    {
        // 2008: 19 March was in Holy Week, so it went to the Saturday before Palm Sunday.
        Assert.Equal(new DateTime(2008, 3, 15), Start(HolidayId.StJoseph, 2008));
        // 2023: 19 March was a Sunday in Lent.
        Assert.Equal(new DateTime(2023, 3, 20), Start(HolidayId.StJoseph, 2023));
        // In 2025, 19 March is a Wednesday, so the feast keeps its fixed day.
        Assert.Equal(new DateTime(2025, 3, 19), Start(HolidayId.StJoseph, 2025));
    }

    [Fact]
    public void Annunciation()
    {
        // In 2024 Easter was 31 March, so 25 March fell in Holy Week and moved past the Easter
        // octave to Monday 8 April.
        Assert.Equal(new DateTime(2024, 4, 8), Start(HolidayId.Annunciation, 2024));
        // 2016: 25 March was Good Friday. 2018: it was Palm Sunday, which counts as Holy Week, not as a Sunday.
        Assert.Equal(new DateTime(2016, 4, 4), Start(HolidayId.Annunciation, 2016));
        Assert.Equal(new DateTime(2018, 4, 9), Start(HolidayId.Annunciation, 2018));
        // 2012: a Sunday in Lent.
        Assert.Equal(new DateTime(2012, 3, 26), Start(HolidayId.Annunciation, 2012));
    }

    [Fact]
    public void ImmaculateConception()
    {
        // 8 December 2024 was a Sunday, so the feast moved to the Monday; in 2025 it is already a
        // Monday and stays.
        Assert.Equal(new DateTime(2024, 12, 9), Start(HolidayId.ImmaculateConception, 2024));
        Assert.Equal(new DateTime(2025, 12, 8), Start(HolidayId.ImmaculateConception, 2025));
    }
}

/// <summary>How holidays are gathered, spread over days and ordered.</summary>
public class CalendarRules
{
    /// <summary>
    /// Turns on every tradition and category, so the ordering tests see all entries for a day.
    /// </summary>
    private static readonly HolidayOptions Everything = new() { Traditions = Tradition.All, Categories = HolidayCategory.All };

    [Fact]
    public void OldCalendarChristmasSpillsIntoTheNextYear()
    {
        // Christmas of 2024, on 25 December of the Julian calendar, falls on 7 January 2025, and the
        // year 2025 lists it as its only Christmas.
        var old = new HolidayOptions { Traditions = Tradition.OrthodoxOldCalendar };
        // Single also fails if 2025 listed two Christmases, which enforces the "only Christmas"
        // claim.
        var christmas = HolidayCalendar.GetHolidays(2025, old).Single(h => h.Id == HolidayId.Christmas);
        Assert.Equal(new DateTime(2025, 1, 7), christmas.Start);
        Assert.Equal(new JulianDate(2024, 12, 25), christmas.JulianStart);
        // The new-calendar Christmas stays on Gregorian 25 December of its own year, unlike the
        // old-calendar one above.
        Assert.Equal(new DateTime(2024, 12, 25), HolidayCalendar.Find(HolidayId.Christmas, 2024, Tradition.OrthodoxNewCalendar)!.Start);
    }

    [Fact]
    public void Spans()
    {
        var advent = HolidayCalendar.Find(HolidayId.Advent, 2024)!;
        Assert.Equal(new DateTime(2024, 12, 1), advent.Start);
        // Days counts both ends: 1 to 24 December is 24 days.
        Assert.Equal(24, advent.Days);
        Assert.Equal(new DateTime(2024, 12, 24), advent.End);
        // End is the last day itself, and Covers accepts any time on it, but not midnight of the
        // following day.
        Assert.True(advent.Covers(new DateTime(2024, 12, 24, 23, 0, 0)));
        Assert.False(advent.Covers(new DateTime(2024, 12, 25)));
        // DayNumber is 1-based from Start and returns 0 for the day before.
        Assert.Equal(1, advent.DayNumber(advent.Start));
        Assert.Equal(24, advent.DayNumber(new DateTime(2024, 12, 24)));
        Assert.Equal(0, advent.DayNumber(new DateTime(2024, 11, 30)));
    }

    [Fact]
    public void OneDaySortsByCategoryThenTradition()
    {
        // 6 January 2025: the Armenian Christmas, a principal feast, comes before the Christmas-season
        // days of the churches listed ahead of it, and those follow the order of the traditions.
        var day = HolidayCalendar.GetHolidaysOn(new DateTime(2025, 1, 6), Everything).Where(h => h.Start == new DateTime(2025, 1, 6));
        Assert.Equal(
            [(HolidayId.Christmas, Tradition.Armenian), (HolidayId.Epiphany, Tradition.Western),
             (HolidayId.Epiphany, Tradition.OrthodoxNewCalendar), (HolidayId.ChristmasEve, Tradition.OrthodoxOldCalendar)],
            day.Select(h => (h.Id, h.Tradition)));
        // 20 April 2025: one Easter for all four churches, in the order of the traditions.
        var easter = HolidayCalendar.GetHolidaysOn(new DateTime(2025, 4, 20), Everything).Where(h => h.Id == HolidayId.Easter);
        // With one category, entries fall back to tradition order: Western, new calendar, old
        // calendar, Armenian.
        Assert.Equal([Tradition.Western, Tradition.OrthodoxNewCalendar, Tradition.OrthodoxOldCalendar, Tradition.Armenian], easter.Select(h => h.Tradition));
    }

    [Fact]
    public void Refusals()
    {
        // Options check their values when set, so the object initializer itself throws.
        Assert.Throws<ArgumentException>(() => new HolidayOptions { Traditions = Tradition.None });
        Assert.Throws<ArgumentException>(() => new HolidayOptions { Traditions = Tradition.Western | (Tradition)16 });
        // Find, FindNext and GetSeason refuse the tradition values given here, though single
        // churches pass elsewhere in these tests.
        Assert.Throws<ArgumentException>(() => HolidayCalendar.Find(HolidayId.Easter, 2024, Tradition.Orthodox));
        Assert.Throws<ArgumentException>(() => HolidayCalendar.FindNext(HolidayId.Easter, DateTime.Today, Tradition.Western | Tradition.Armenian));
        Assert.Throws<ArgumentException>(() => HolidayCalendar.GetSeason(DateTime.Today, Tradition.All));
        Assert.Throws<ArgumentOutOfRangeException>(() => HolidayCalendar.GetUpcoming(DateTime.Today, -1));
        // A range whose end precedes its start is refused.
        Assert.Throws<ArgumentException>(() => HolidayCalendar.GetHolidays(new DateTime(2024, 2, 2), new DateTime(2024, 2, 1)));
    }

    /// <summary>
    /// The rows probe boundaries: 1 Dec 2024 is Advent Sunday, 14 Feb 2024 Ash Wednesday, 30 Mar
    /// 2024 Holy Saturday, and 19/20 May 2024 are Pentecost and the day after.
    /// </summary>
    [Theory]
    [InlineData(2024, 12, 1, Tradition.Western, ChurchSeason.Advent)]
    [InlineData(2025, 1, 3, Tradition.Western, ChurchSeason.Christmas)]
    [InlineData(2024, 2, 14, Tradition.Western, ChurchSeason.Lent)]
    [InlineData(2024, 3, 30, Tradition.Western, ChurchSeason.HolyWeek)]
    [InlineData(2024, 5, 19, Tradition.Western, ChurchSeason.Easter)]
    [InlineData(2024, 5, 20, Tradition.Western, ChurchSeason.OrdinaryTime)]
    [InlineData(2024, 12, 10, Tradition.OrthodoxOldCalendar, ChurchSeason.Advent)]
    [InlineData(2025, 1, 7, Tradition.OrthodoxOldCalendar, ChurchSeason.Christmas)]
    [InlineData(2024, 3, 18, Tradition.OrthodoxNewCalendar, ChurchSeason.Lent)]
    [InlineData(2025, 1, 10, Tradition.Armenian, ChurchSeason.Christmas)]
    public void Seasons(int year, int month, int day, Tradition tradition, ChurchSeason season)
    {
        Assert.Equal(season, HolidayCalendar.GetSeason(new DateTime(year, month, day), tradition));
    }

    [Fact]
    public void NamesFallBackToEnglishAndIgnoreCase()
    {
        var christmas = HolidayCalendar.Find(HolidayId.Christmas, 2024)!;
        // An unknown language code gives the English name, and "DE" matches German regardless of
        // case.
        Assert.Equal("Christmas", christmas.GetName("xx"));
        Assert.Equal("Weihnachten", christmas.GetName("DE"));
    }
}

/// <summary>The calendar file's format.</summary>
public class IcsRules
{
    /// <summary>
    /// Wraps a single holiday found for the given tradition into a one-event calendar.
    /// </summary>
    private static string Ics(HolidayId id, int year, Tradition tradition = Tradition.Western, string name = "Feasts", string language = "en") =>
        IcsCalendar.Create([HolidayCalendar.Find(id, year, tradition)!], name, language);

    [Fact]
    public void AllDayEventsEndTheDayAfter()
    {
        // All-day DTEND is exclusive: Advent's last day, 24 December, yields DTEND 20241225.
        Assert.Contains("DTSTART;VALUE=DATE:20241225\r\nDTEND;VALUE=DATE:20241226\r\n", Ics(HolidayId.Christmas, 2024));
        Assert.Contains("DTSTART;VALUE=DATE:20241201\r\nDTEND;VALUE=DATE:20241225\r\n", Ics(HolidayId.Advent, 2024));
    }

    [Fact]
    public void TextIsEscaped()
    {
        string text = Ics(HolidayId.ImmaculateConception, 2025, name: "a\\b;c,d\r\ne\nf");
        // Backslash, semicolon and comma gain a backslash, and both CRLF and a bare LF become a
        // literal \n.
        Assert.Contains("X-WR-CALNAME:a\\\\b\\;c\\,d\\ne\\nf\r\n", text);
        // The description is unfolded first, because folding may split it across lines.
        Assert.Contains("Catholic solemnity\\; moved to Monday 9 December", Unfold(text));
    }

    [Fact]
    public void LongLinesFoldAt75OctetsBetweenCharacters()
    {
        // 13 header bytes plus 31 two-byte Ж fill exactly 75 octets, so folds land inside
        // multi-byte runs, and the emoji adds a four-byte sequence that must not be split.
        string name = new string('Ж', 50) + "😀" + new string('x', 80);
        string text = Ics(HolidayId.Easter, 2024, name: name);
        Assert.All(text.Split("\r\n"), line =>
        {
            byte[] bytes = Encoding.UTF8.GetBytes(line);
            Assert.True(bytes.Length <= 75, line);
            // The decoder is set to throw on invalid bytes, so a character cut in half fails the
            // test.
            Assert.DoesNotContain('\uFFFD', new UTF8Encoding(false, true).GetString(bytes));
        });
        Assert.Contains("X-WR-CALNAME:" + name + "\r\n", Unfold(text));
        // Once the CRLF line breaks are removed, no bare CR or LF may be left.
        Assert.DoesNotContain(text.Replace("\r\n", ""), c => c == '\r' || c == '\n');
    }

    [Fact]
    public void SummaryLanguageAndJulianNote()
    {
        string text = Unfold(Ics(HolidayId.Christmas, 2025, Tradition.OrthodoxOldCalendar, language: "ru"));
        Assert.Contains("SUMMARY:Рождество Христово\r\n", text);
        // Only the old-calendar event carries the Julian date note, and its comma is escaped.
        Assert.Contains("Orthodox churches\\, old (Julian) calendar. Julian calendar: 25 December 2024.", text);
        Assert.DoesNotContain("Julian calendar:", Ics(HolidayId.Christmas, 2024, Tradition.OrthodoxNewCalendar));
    }

    [Fact]
    public void SaveWritesUtf8WithoutByteOrderMark()
    {
        // A fresh GUID name keeps parallel runs from colliding.
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ics");
        try
        {
            IcsCalendar.Save([HolidayCalendar.Find(HolidayId.Christmas, 2024, Tradition.OrthodoxOldCalendar)!], path, "Календарь");
            byte[] bytes = File.ReadAllBytes(path);
            // The first byte is the 'B' that opens the calendar text, so no UTF-8 byte order mark
            // precedes it.
            Assert.Equal((byte)'B', bytes[0]);
            Assert.Contains("X-WR-CALNAME:Календарь", Encoding.UTF8.GetString(bytes));
        }
        finally
        {
            File.Delete(path);
        }
    }

    [Fact]
    public void NullArgumentsAreRefusedBeforeAnyOutput()
    {
        var writer = new StringWriter();
        Assert.Throws<ArgumentNullException>(() => IcsCalendar.Write(null!, writer));
        Assert.Throws<ArgumentNullException>(() => IcsCalendar.Write(HolidayCalendar.GetHolidays(2024), null!));
        // The empty writer shows that both arguments are checked before anything is written.
        Assert.Equal("", writer.ToString());
    }

    /// <summary>
    /// Removes CRLF followed by a space, the marker of a folded continuation line.
    /// </summary>
    private static string Unfold(string text) => text.Replace("\r\n ", "");
}

/// <summary>Julian dates that the Gregorian calendar has no room for, and the fields refused.</summary>
public class JulianDateRules
{
    [Fact]
    public void LeapDay1900()
    {
        // 1900 is a leap year in the Julian calendar but not in the Gregorian, so this day has no
        // Gregorian counterpart of the same name.
        var leapDay = new JulianDate(1900, 2, 29);
        Assert.Equal("29 February 1900", leapDay.ToString());
        Assert.Equal("29 February 1900", leapDay.ToString(new CultureInfo("en-GB")));
        // The Julian 29 February 1900 lands on Gregorian 13 March, and FromDateTime maps it back.
        Assert.Equal(new DateTime(1900, 3, 13), leapDay.ToDateTime());
        Assert.Equal(leapDay, JulianDate.FromDateTime(new DateTime(1900, 3, 13)));
    }

    [Fact]
    public void NonGregorianCultureGetsTheInvariantForm()
    {
        var culture = new CultureInfo("th-TH");
        // Guards the premise that the Thai culture's calendar isn't Gregorian; the formatted
        // result must still be the invariant English form.
        Assert.IsNotType<GregorianCalendar>(culture.DateTimeFormat.Calendar);
        Assert.Equal("25 December 2023", new JulianDate(2023, 12, 25).ToString(culture));
    }

    [Fact]
    public void OutOfRangeFieldsAreRefused()
    {
        Assert.Throws<ArgumentOutOfRangeException>(() => new JulianDate(0, 1, 1));
        Assert.Throws<ArgumentOutOfRangeException>(() => new JulianDate(2024, 13, 1));
        // 2023 is not divisible by four, so it has no 29 February.
        Assert.Throws<ArgumentOutOfRangeException>(() => new JulianDate(2023, 2, 29));
        Assert.Throws<ArgumentOutOfRangeException>(() => JulianDate.GetMonthName(0));
        Assert.Throws<ArgumentOutOfRangeException>(() => JulianDate.FromDateTime(DateTime.MinValue));
        // A null format provider is refused rather than replaced by a default.
        Assert.Throws<ArgumentNullException>(() => new JulianDate(2024, 1, 1).ToString(null!));
    }
}
