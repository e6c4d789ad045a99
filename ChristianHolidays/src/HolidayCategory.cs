namespace ChristianHolidays;

/// <summary>Bitmask categories used to filter results.</summary>
[System.Flags]
public enum HolidayCategory
{
    /// <summary>No category.</summary>
    None = 0,

    /// <summary>Principal feasts.</summary>
    Principal = 1 << 0,

    /// <summary>Holy Week specific dates.</summary>
    HolyWeek = 1 << 1,

    /// <summary>Lent-specific dates.</summary>
    Lent = 1 << 2,

    /// <summary>Christmas-season dates.</summary>
    ChristmasSeason = 1 << 3,

    /// <summary>Feasts (non-principal, non-saint).</summary>
    Feast = 1 << 4,

    /// <summary>Appointed days on which a saint is commemorated.</summary>
    Saint = 1 << 5,

    /// <summary>Every category except saints' days.</summary>
    Default = Principal | HolyWeek | Lent | ChristmasSeason | Feast,

    /// <summary>Every category: principal feasts, feasts, saints, etc.</summary>
    All = Principal | HolyWeek | Lent | ChristmasSeason | Feast | Saint,
}
