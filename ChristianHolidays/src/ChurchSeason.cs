namespace ChristianHolidays;

/// <summary>Liturgical season of the Church year.</summary>
public enum ChurchSeason
{
    /// <summary>Outside of the other seasons.</summary>
    OrdinaryTime,

    /// <summary>Advent.</summary>
    Advent,

    /// <summary>The Christmas season.</summary>
    Christmas,

    /// <summary>Lent.</summary>
    Lent,

    /// <summary>Holy Week.</summary>
    HolyWeek,

    /// <summary>Eastertide.</summary>
    Easter,
}
