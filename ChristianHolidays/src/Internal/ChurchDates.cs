using System.Globalization;

namespace ChristianHolidays.Internal;

/// <summary>
/// Static date-arithmetic helpers: Julian/Gregorian conversion, Easter algorithms,
/// and nearest/on-or-after Sunday rules.
/// </summary>
internal static class ChurchDates
{
    private static readonly Lazy<JulianCalendar> Julian = new(() => new JulianCalendar());
    public static JulianCalendar JulianCalendar => Julian.Value;

    // ---- Calendar conversions -----------------------------------------

    /// <summary>Build a <see cref="DateTime"/> from Julian-calendar components.</summary>
    public static DateTime FromJulian(int year, int month, int day) =>
        JulianCalendar.ToDateTime(year, month, day, 0, 0, 0, 0);

    /// <summary>
    /// Build a <see cref="DateTime"/> from Revised-Julian components, using the
    /// standard day-number bridge.
    /// </summary>
    public static DateTime FromRevisedJulian(int year, int month, int day)
    {
        // Rejects the month before DaysInRevisedJulianMonth runs, since that method would throw
        // for an invalid month with a less specific parameter name.
        if (month is < 1 or > 12) throw new ArgumentOutOfRangeException(nameof(month));
        if (day < 1 || day > DaysInRevisedJulianMonth(year, month)) throw new ArgumentOutOfRangeException(nameof(day));
        var n = RevisedJulianDayNumber(year, month, day);
        var refDay = RevisedJulianDayNumber(2000, 1, 1);
        // Anchors the count at 2000-01-01, a date the Revised Julian and Gregorian calendars
        // share, so a day count from it gives the Gregorian DateTime directly.
        return new DateTime(2000, 1, 1, 0, 0, 0, 0).AddDays(n - refDay);
    }

    /// <summary>Leap-year rule for the Revised-Julian calendar.</summary>
    public static bool IsRevisedJulianLeapYear(int year) =>
        year % 4 == 0 && (year % 100 != 0 || year % 900 is 200 or 600);

    /// <summary>
    /// Any non-February month has the same length in every year, so a fixed common year supplies
    /// it.
    /// </summary>
    private static int DaysInRevisedJulianMonth(int year, int month) =>
        month == 2 ? (IsRevisedJulianLeapYear(year) ? 29 : 28) : DateTime.DaysInMonth(2001, month);

    /// <summary>
    /// Revised-Julian day number for year/month/day, via year-based table.
    /// </summary>
    private static long RevisedJulianDayNumber(int year, int month, int day)
    {
        var y = year - 1;
        var c = y / 100;
        // Counts centuries whose century year is still a leap year (remainder 200 or 600 mod 900).
        // For c = 20 (year 2001) this is 3 + 2 = 5.
        var li = (c + 7) / 9 + (c + 3) / 9;
        // y counts whole years before the given one, so y / 4 - c + li sums their leap days; the
        // month loop then adds the months already past this year.
        long n = 365L * y + y / 4 - c + li;
        for (var m = 1; m < month; m++) n += DaysInRevisedJulianMonth(year, m);
        return n + day;
    }

    // ---- Easter computations ------------------------------------------

    /// <summary>
    /// Western Easter Sunday in the Gregorian calendar (anonymous Gregorian algorithm).
    /// </summary>
    public static DateTime WesternEaster(int year)
    {
        var a = year % 19;
        var b = year / 100;
        var c = year % 100;
        var d = b / 4;
        var e = b % 4;
        var f = (b + 8) / 25;
        var g = (b - f + 1) / 3;
        var h = (19 * a + b - d - g + 15) % 30;
        var i = c / 4;
        var k = c % 4;
        var l = (32 + 2 * e + 2 * i - h - k) % 7;
        var m = (a + 11 * h + 22 * l) / 451;
        var month = (h + l - 7 * m + 114) / 31;
        var day = (h + l - 7 * m + 114) % 31 + 1;
        return new DateTime(year, month, day);
    }

    /// <summary>
    /// Orthodox (Julian-calendar) Easter date, returned as (month, day) in *Julian*
    /// reckoning for the given Julian year.
    /// </summary>
    public static (int Month, int Day) OrthodoxEasterJulian(int year)
    {
        var a = year % 4;
        var b = year % 7;
        var c = year % 19;
        var d = (19 * c + 15) % 30;
        var e = (2 * a + 4 * b - d + 34) % 7;
        // d + e + 114 gives month 3 or 4 after division by 31. For d = 0, e = 0 this is 114 / 31 =
        // 3 and 114 % 31 + 1 = 22, giving 22 March.
        var month = (d + e + 114) / 31;
        var day = (d + e + 114) % 31 + 1;
        return (month, day);
    }

    /// <summary>Orthodox Easter (Pascha) converted from its Julian date to a <see cref="DateTime"/>.</summary>
    public static DateTime OrthodoxEaster(int year)
    {
        var (m, d) = OrthodoxEasterJulian(year);
        // The Julian (month, day) is read in the Julian calendar, so the returned DateTime carries
        // the Gregorian civil date, which lies 13 days later in this century.
        return FromJulian(year, m, d);
    }

    // ---- Fixed dates --------------------------------------------------

    /// <summary>Build a date in the caller's calendar for a fixed month/day.</summary>
    public static DateTime Fixed(Tradition tradition, int year, int month, int day) =>
        tradition switch
        {
            Tradition.OrthodoxNewCalendar => FromRevisedJulian(year, month, day),
            Tradition.OrthodoxOldCalendar => FromJulian(year, month, day),
            _ => new DateTime(year, month, day),
        };

    // ---- Sunday-based rules -------------------------------------------

    /// <summary>
    /// The fixed feast's "nearest Sunday": whichever Sunday falls closest to
    /// <paramref name="date"/> (a Wednesday goes to the preceding Sunday).
    /// </summary>
    public static DateTime NearestSunday(DateTime date)
    {
        var d = (int)date.DayOfWeek; // 0 = Sunday
        // Monday to Wednesday step back to the prior Sunday, Thursday to Saturday step forward, so
        // a date is never moved more than three days.
        var offset = d == 0 ? 0 : (d <= 3 ? -d : 7 - d);
        return date.AddDays(offset);
    }

    /// <summary>The Sunday on or after <paramref name="date"/> (0 days if it is a Sunday).</summary>
    public static DateTime SundayOnOrAfter(DateTime date) =>
        date.AddDays((7 - (int)date.DayOfWeek) % 7);
}
