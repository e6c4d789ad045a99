namespace ChristianHolidays;

/// <summary>The liturgical calendar(s) to use when calculating dates.</summary>
[System.Flags]
public enum Tradition
{
    /// <summary>No tradition.</summary>
    None = 0,

    /// <summary>Western calendar: Gregorian civil dates; Easter via the Western computus.</summary>
    Western = 1 << 0,

    /// <summary>Eastern Orthodox New Calendar: fixed feasts are dated in the Revised Julian calendar; Easter is computed with the Julian (Pascha) formula.</summary>
    OrthodoxNewCalendar = 1 << 1,

    /// <summary>Eastern Orthodox Old Calendar: fixed feasts use Julian dates; Easter is computed with the Julian (Pascha) formula.</summary>
    OrthodoxOldCalendar = 1 << 2,

    /// <summary>Armenian Apostolic calendar.</summary>
    Armenian = 1 << 3,

    /// <summary>Convenience combination: both Orthodox calendars.</summary>
    Orthodox = OrthodoxNewCalendar | OrthodoxOldCalendar,

    /// <summary>Convenience combination: every supported tradition.</summary>
    All = Western | OrthodoxNewCalendar | OrthodoxOldCalendar | Armenian,
}
