/*
 * Holds a date as Julian-calendar year, month and day, and checks the day against Julian month
 * lengths when it is built. It converts to and from DateTime through a shared Julian calendar
 * helper. Formatting uses Gregorian-culture patterns on those same numbers but drops the weekday.
 * Equality, ordering and hashing all come from the three fields alone.
 */
using System;
using System.Globalization;

namespace ChristianHolidays;

/// <summary>
/// A date on the Julian calendar: proleptic, no Gregorian reform.
/// </summary>
public readonly struct JulianDate : IEquatable<JulianDate>, IComparable<JulianDate>
{
    public JulianDate(int year, int month, int day)
    {
        // Capped at 9998 so the Gregorian conversion of late Julian days still fits within
        // DateTime.
        if (year < 1 || year > 9998)
            throw new ArgumentOutOfRangeException(nameof(year), year, "Years 1 to 9998 are supported.");
        if (month < 1 || month > 12)
            throw new ArgumentOutOfRangeException(nameof(month), month, "Month must be 1 to 12.");

        // Julian month lengths apply here, so every fourth year is a leap year. For example, 29
        // February 1900 is accepted.
        int max = Internal.ChurchDates.JulianCalendar.GetDaysInMonth(year, month);
        if (day < 1 || day > max)
            throw new ArgumentOutOfRangeException(nameof(day), day, $"Day must be 1 to {max}.");

        Year = year;
        Month = month;
        Day = day;
    }

    public int Year { get; }
    public int Month { get; }
    public int Day { get; }

    public static JulianDate Today => FromDateTime(DateTime.Today);

    /// <summary>
    /// The Julian calendar's reading of a day, by the year, month and day fields the
    /// Julian calendar gives to that instant.
    /// </summary>
    public static JulianDate FromDateTime(DateTime date)
    {
        JulianCalendar cal = Internal.ChurchDates.JulianCalendar;
        DateTime d = date.Date;
        // MinSupportedDateTime plus two days makes 3 January 0001 the earliest date this accepts.
        if (d < cal.MinSupportedDateTime.AddDays(2))
            throw new ArgumentOutOfRangeException(nameof(date), "Dates before 3 January 0001 are not supported.");

        return new JulianDate(cal.GetYear(d), cal.GetMonth(d), cal.GetDayOfMonth(d));
    }

    /// <summary>The Gregorian-calendar <see cref="DateTime"/> for this day.</summary>
    public DateTime ToDateTime() => Internal.ChurchDates.FromJulian(Year, Month, Day);

    private static readonly string[] MonthNames =
    {
        "January", "February", "March", "April", "May", "June",
        "July", "August", "September", "October", "November", "December"
    };

    /// <summary>The month's name in the invariant culture, one of twelve.</summary>
    public static string GetMonthName(int month)
    {
        if (month < 1 || month > 12) throw new ArgumentOutOfRangeException(nameof(month));
        return MonthNames[month - 1];
    }

    public override string ToString() =>
        Day.ToString(CultureInfo.InvariantCulture) + " " + MonthNames[Month - 1] + " " + Year.ToString(CultureInfo.InvariantCulture);

    public string ToString(CultureInfo culture)
    {
        if (culture == null) throw new ArgumentNullException(nameof(culture));

        DateTimeFormatInfo fmt = culture.DateTimeFormat;
        // Cultures whose calendar is not Gregorian get the invariant "day month year" form.
        if (!(fmt.Calendar is GregorianCalendar))
            return ToString();

        // A DateTime cannot hold 29 February in a Julian-only leap year such as 1900, so that date
        // is built from its parts.
        if (Month == 2 && Day == 29 && !DateTime.IsLeapYear(Year))
            return Day.ToString(culture) + " " + fmt.GetMonthName(Month) + " " + Year.ToString(culture);

        // The weekday tokens are removed because the DateTime built below carries the Julian
        // numbers, so its weekday would be wrong. For example, "dddd, MMMM d, yyyy" becomes "MMMM
        // d, yyyy".
        string pattern = fmt.LongDatePattern
            .Replace("dddd", "").Replace("ddd", "")
            .Trim(' ', ',', '.').Trim();

        return new DateTime(Year, Month, Day).ToString(pattern, culture);
    }

    public bool Equals(JulianDate other) =>
        Year == other.Year && Month == other.Month && Day == other.Day;

    public override bool Equals(object? obj) => obj is JulianDate d && Equals(d);

    /// <summary>
    /// Month is below 13 and day below 32, so distinct dates hash distinctly. For example, 15 March
    /// 2024 gives (2024*13+3)*32+15 = 842095.
    /// </summary>
    public override int GetHashCode() => (Year * 13 + Month) * 32 + Day;

    public int CompareTo(JulianDate other)
    {
        if (Year != other.Year) return Year.CompareTo(other.Year);
        if (Month != other.Month) return Month.CompareTo(other.Month);
        return Day.CompareTo(other.Day);
    }

    public static bool operator ==(JulianDate a, JulianDate b) => a.Equals(b);
    public static bool operator !=(JulianDate a, JulianDate b) => !a.Equals(b);
}
