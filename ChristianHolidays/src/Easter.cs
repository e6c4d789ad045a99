namespace ChristianHolidays;

/// <summary>
/// Western (Gregorian) and Orthodox (Julian) Easter dates.
/// </summary>
public static class Easter
{
    public static DateTime Western(int year)
    {
        // The year is checked here, before the computation, so Western, Orthodox, Get and IsShared
        // all reject the same years.
        HolidayCalendar.CheckYear(year);
        return Internal.ChurchDates.WesternEaster(year);
    }

    public static DateTime Orthodox(int year)
    {
        HolidayCalendar.CheckYear(year);
        return Internal.ChurchDates.OrthodoxEaster(year);
    }

    /// <summary>
    /// The Orthodox computation is used only when the <see cref="Tradition.Orthodox"/> flag
    /// is set without the <see cref="Tradition.Western"/> flag; otherwise the Western one.
    /// </summary>
    public static DateTime Get(int year, Tradition tradition)
    {
        if ((tradition & Tradition.Orthodox) != 0 &&
            (tradition & Tradition.Western) == 0)
        {
            return Orthodox(year);
        }

        return Western(year);
    }

    /// <summary>True in years when both traditions celebrate Easter on the same day.</summary>
    public static bool IsShared(int year) => Western(year) == Orthodox(year);
}
