namespace ChristianHolidays;

/// <summary>Stable identifiers for well-known Christian holidays.</summary>
public enum HolidayId
{
    /// <summary>First Sunday of Advent.</summary>
    Advent,

    /// <summary>Saint Nicholas of Myra.</summary>
    StNicholas,

    /// <summary>Immaculate Conception of Mary.</summary>
    ImmaculateConception,

    /// <summary>Christmas Eve.</summary>
    ChristmasEve,

    /// <summary>Christmas Day.</summary>
    Christmas,

    /// <summary>Saint Stephen.</summary>
    StStephen,

    /// <summary>Epiphany.</summary>
    Epiphany,

    /// <summary>Presentation of Our Lord in the Temple (Candlemas).</summary>
    Presentation,

    /// <summary>Saint Patrick.</summary>
    StPatrick,

    /// <summary>Saint Joseph, husband of Mary.</summary>
    StJoseph,

    /// <summary>The Annunciation.</summary>
    Annunciation,

    /// <summary>Shrove Tuesday / Mardi Gras.</summary>
    ShroveTuesday,

    /// <summary>Ash Wednesday.</summary>
    AshWednesday,

    /// <summary>Clean Monday (start of the Orthodox Great Lent).</summary>
    CleanMonday,

    /// <summary>First Sunday of Lent.</summary>
    Lent,

    /// <summary>Lazarus Saturday (Saturday before Palm Sunday).</summary>
    LazarusSaturday,

    /// <summary>Palm Sunday (start of Holy Week).</summary>
    PalmSunday,

    /// <summary>Maundy Thursday / Holy Thursday.</summary>
    HolyThursday,

    /// <summary>Good Friday.</summary>
    GoodFriday,

    /// <summary>Holy Saturday.</summary>
    HolySaturday,

    /// <summary>Easter Sunday.</summary>
    Easter,

    /// <summary>Easter Monday / Bright Monday.</summary>
    EasterMonday,

    /// <summary>Saint George.</summary>
    StGeorge,

    /// <summary>The Ascension of Our Lord.</summary>
    Ascension,

    /// <summary>Pentecost / Whit Sunday.</summary>
    Pentecost,

    /// <summary>Whit Monday / Pentecost Monday.</summary>
    WhitMonday,

    /// <summary>Trinity Sunday.</summary>
    TrinitySunday,

    /// <summary>All Saints' Sunday.</summary>
    AllSaintsSunday,

    /// <summary>Corpus Christi.</summary>
    CorpusChristi,

    /// <summary>Nativity of Saint John the Baptist.</summary>
    JohnTheBaptist,

    /// <summary>Saint Peter and Saint Paul.</summary>
    PeterAndPaul,

    /// <summary>Transfiguration of Our Lord.</summary>
    Transfiguration,

    /// <summary>Assumption of Our Lady / Dormition of the Mother of God.</summary>
    Assumption,

    /// <summary>Nativity of Our Lady.</summary>
    NativityOfMary,

    /// <summary>Exaltation of the Holy Cross.</summary>
    ExaltationOfTheCross,

    /// <summary>Feast of the Archangels.</summary>
    Archangels,

    /// <summary>All Saints' Day.</summary>
    AllSaints,

    /// <summary>All Souls' Day.</summary>
    AllSouls,

    /// <summary>Entry of the Theotokos into the Temple.</summary>
    EntryOfTheTheotokos,

    /// <summary>Saint Andrew.</summary>
    StAndrew,
}
