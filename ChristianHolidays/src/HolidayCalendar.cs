/*
 * Builds dated celebrations for the Western, two Orthodox and Armenian traditions, then answers
 * year, range, upcoming, lookup and season queries over them. Every list query goes through
 * Generate. For one year, Generate runs the builder of each selected tradition in TraditionOrder.
 * Each builder works out its dates from that year's Easter or from fixed days, then hands them to
 * an Adder closure that drops categories the options exclude. A year's output can reach into the
 * next year, so queries also generate the year before, filter by date and order the result with
 * Sort. GetSeason works apart from Generate and derives season bounds directly, with offsets
 * matching the builders'.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ChristianHolidays.Internal;

namespace ChristianHolidays;

/// <summary>
/// Calculates Christian liturgical holidays and other important dates in the Christian church year.
/// </summary>
/// <remarks>
/// <para>
/// Four traditions are supported: the Western church, the Orthodox churches on the new
/// and on the old calendar, and the Armenian Apostolic Church, which has its own set of dates.
/// </para>
/// <para>
/// All dates are returned as <see cref="DateTime"/> values with no time component.
/// </para>
/// </remarks>
public static class HolidayCalendar
{
    /// <summary>The earliest year supported: the Gregorian reform of 1582.</summary>
    public const int MinYear = 1583;

    /// <summary>The last year supported.</summary>
    public const int MaxYear = 4099;

    /// <summary>Checks a year, throwing a consistent error when it's out of range.</summary>
    internal static void CheckYear(int year)
    {
        // Both bounds are inclusive: 1583 and 4099 pass, while 1582 and 4100 throw. Generate alone
        // also accepts MinYear - 1, so that queries for 1583 can see what the 1582 generation
        // carries forward.
        if (year < MinYear || year > MaxYear)
        {
            throw new ArgumentOutOfRangeException(nameof(year), year, $"Years {MinYear} to {MaxYear} are supported.");
        }
    }

    // ----- public API -----

    /// <summary>
    /// Gets all holidays that start in a year.
    /// </summary>
    public static IReadOnlyList<Holiday> GetHolidays(int year, HolidayOptions? options = null)
    {
        // This overload, and Find through it, throws for a year out of range. The range, upcoming
        // and next-occurrence queries clamp their scan instead of throwing.
        CheckYear(year);
        options ??= HolidayOptions.Default;
        var found = new List<Holiday>();
        // Generates year - 1 as well, because its list can hold entries dated in year. The
        // Start.Year filter then keeps only entries that begin in year. An entry begun in December
        // of year - 1 and running into January is left out, and any entry of year's own generation
        // that starts in year + 1 is dropped as well. For 1583 the loop starts at 1582, which
        // Generate accepts.
        for (int y = year - 1; y <= year; y++)
        {
            found.AddRange(Generate(y, options).Where(h => h.Start.Year == year));
        }
        return Sort(found);
    }

    /// <summary>
    /// Gets all celebrations that fall at least in part within a date range.
    /// </summary>
    public static IReadOnlyList<Holiday> GetHolidays(DateTime from, DateTime to, HolidayOptions? options = null)
    {
        // Only the order of the bounds is checked. Dates outside the supported years are clamped
        // below rather than rejected, so a range lying wholly outside them returns an empty list.
        if (to < from)
        {
            throw new ArgumentException("'to' is before 'from'.", nameof(to));
        }

        options ??= HolidayOptions.Default;
        // Starts a year early so that entries generated for from.Year - 1 that are still running
        // on from are found. Example: 1 to 31 January 2024 scans 2023 and 2024. Below 1583 the
        // scan starts at 1582, and the end is capped at 4099.
        int first = Math.Max(MinYear - 1, from.Year - 1);
        int last = Math.Min(MaxYear, to.Year);

        var found = new List<Holiday>();
        for (int y = first; y <= last; y++)
        {
            found.AddRange(Generate(y, options).Where(h =>
                h.End >= from.Date && h.Start <= to.Date && h.Start.Year >= MinYear));
        }
        return Sort(found);
    }

    /// <summary>Gets everything happening on a date.</summary>
    public static IReadOnlyList<Holiday> GetHolidaysOn(DateTime date, HolidayOptions? options = null)
        => GetHolidays(date.Date, date.Date, options);

    /// <summary>
    /// Gets the next upcoming celebrations.
    /// </summary>
    /// <param name="from">The date to look forward from (inclusive).</param>
    /// <param name="count">How many to return.</param>
    public static IReadOnlyList<Holiday> GetUpcoming(DateTime from, int count, HolidayOptions? options = null)
    {
        // Zero is allowed and yields an empty list; only negative counts throw.
        if (count < 0)
        {
            throw new ArgumentOutOfRangeException(nameof(count));
        }

        options ??= HolidayOptions.Default;
        var found = new List<Holiday>();
        // Scanning starts at from.Year - 1, floored at 1582, so an entry generated the year before
        // and still running on from is included. The upper limit is 4099 whatever count asks for,
        // so near that year fewer than count entries can come back.
        for (int y = Math.Max(MinYear - 1, from.Year - 1); y <= MaxYear; y++)
        {
            // The test uses End, so a celebration already in progress on from, such as Lent, is
            // returned alongside the ones still to begin.
            found.AddRange(Generate(y, options).Where(h => h.End >= from.Date));
            // The loop stops only after it has passed from.Year, so that year and the year before
            // it are always fully scanned before count can end it. Only entries that start by the
            // end of y count, because y + 1 adds its own early-January entries ahead of the ones
            // that y spills into it. With count 0 it stops at from.Year + 1, and Take(0) returns
            // an empty list.
            if (y > from.Year && found.Count(h => h.Start.Year <= y) >= count)
            {
                break;
            }
        }
        // found can hold more than count entries, because each year is scanned whole. Sorting
        // before Take keeps the earliest ones in Sort's order.
        return Sort(found).Take(count).ToList();
    }

    /// <summary>
    /// Finds a celebration by its identifier.
    /// </summary>
    public static Holiday? Find(HolidayId id, int year, Tradition tradition = Tradition.Western)
    {
        // Combined or empty tradition flags throw, because the lookup returns the entry of exactly
        // one tradition.
        CheckSingle(tradition);
        // All categories are included so that the options never hide the requested id.
        var options = new HolidayOptions { Traditions = tradition, Categories = HolidayCategory.All };
        // Takes the first match in Sort order among entries starting in year, and returns null
        // when that tradition has no such id. The Western builder never adds CleanMonday, so
        // Find(HolidayId.CleanMonday, y) is null.
        return GetHolidays(year, options).FirstOrDefault(h => h.Id == id);
    }

    /// <summary>
    /// Finds the next occurrence of a celebration on or after a date.
    /// </summary>
    public static Holiday? FindNext(HolidayId id, DateTime from, Tradition tradition = Tradition.Western)
    {
        CheckSingle(tradition);
        var options = new HolidayOptions { Traditions = tradition, Categories = HolidayCategory.All };
        // Looks at most from from.Year - 1 to from.Year + 2, clamped to 1582..4099. It returns the
        // first match from the earliest generation year whose entry has not ended by from.
        // Example: asked for Easter from 1 May, that year's Easter is already over, so the next
        // year's generation supplies it. With no match in the window, or past 4099, the result is
        // null.
        for (int y = Math.Max(MinYear - 1, from.Year - 1); y <= Math.Min(MaxYear, from.Year + 2); y++)
        {
            // Like the range query, this drops entries that start before 1583.
            var upcoming = Sort(Generate(y, options)).FirstOrDefault(h => h.Id == id && h.End >= from.Date && h.Start.Year >= MinYear);
            if (upcoming is not null)
            {
                return upcoming;
            }
        }
        return null;
    }

    /// <summary>
    /// Which season of the church year a date falls in under a tradition.
    /// </summary>
    public static ChurchSeason GetSeason(DateTime date, Tradition tradition = Tradition.Western)
    {
        // Rejects combined flags, since each tradition gives different season bounds.
        CheckSingle(tradition);
        var day = date.Date;
        // Out-of-range years throw here, so the day.Year - 1 used for the Christmas bounds is at
        // least 1582.
        CheckYear(day.Year);
        // The Armenian tradition takes the Western Easter, as AddArmenian also does.
        var easter = tradition is Tradition.Western or Tradition.Armenian ? ChurchDates.WesternEaster(day.Year) : ChurchDates.OrthodoxEaster(day.Year);
        // Western Lent opens 46 days before Easter. The others open 48 days before, the same
        // offset AddOrthodox and AddArmenian give their Lent entries.
        var ashWednesday = tradition == Tradition.Western ? easter.AddDays(-46) : easter.AddDays(-48);

        // The Easter season runs from Easter through Pentecost, 49 days later, with both ends
        // included. Easter, Holy Week and Lent are tested before Christmas and Advent, so they
        // take precedence.
        if (day >= easter && day <= easter.AddDays(49))
        {
            return ChurchSeason.Easter;
        }
        // Holy Week covers Palm Sunday (easter - 7) through Holy Saturday. The Lent test that
        // follows stops the day before Palm Sunday.
        if (day >= easter.AddDays(-7) && day < easter)
        {
            return ChurchSeason.HolyWeek;
        }
        if (day >= ashWednesday && day < easter.AddDays(-7))
        {
            return ChurchSeason.Lent;
        }
        // Checks the previous year too, because a Christmas season begun in December of day.Year -
        // 1 runs into January of day.Year. For a day in early January 2025, the Western bounds
        // built for 2024 apply.
        for (int y = day.Year - 1; y <= day.Year; y++)
        {
            if (y < MinYear - 1)
            {
                continue;
            }
            (DateTime on, DateTime end, DateTime adventFrom, DateTime adventTo) = tradition switch
            {
                Tradition.Armenian => (new DateTime(y, 1, 6), new DateTime(y, 1, 13), DateTime.MinValue, DateTime.MinValue),
                Tradition.Western => (new DateTime(y, 12, 25), ChurchDates.SundayOnOrAfter(new DateTime(y + 1, 1, 7)), ChurchDates.SundayOnOrAfter(new DateTime(y, 11, 27)), new DateTime(y, 12, 24)),
                _ => (ChurchDates.Fixed(tradition, y, 12, 25), ChurchDates.Fixed(tradition, y + 1, 1, 6), ChurchDates.Fixed(tradition, y, 11, 15), ChurchDates.Fixed(tradition, y, 12, 24)),
            };
            // The Armenian Christmas season is 6 to 13 January, and the MinValue pair marks that
            // there is no Armenian Advent. The Western season runs from 25 December to the day
            // SundayOnOrAfter gives for 7 January of the next year. Western Advent runs from the
            // day it gives for 27 November to 24 December, as in AddWestern. The Orthodox bounds
            // come from ChurchDates.Fixed, so each calendar can get its own dates.
            if (day >= on && day <= end)
            {
                return ChurchSeason.Christmas;
            }
            // The MinValue check skips Advent for the Armenian tradition. A date matching nothing
            // in either year falls through to Ordinary Time.
            if (adventFrom != DateTime.MinValue && day >= adventFrom && day <= adventTo)
            {
                return ChurchSeason.Advent;
            }
        }
        return ChurchSeason.OrdinaryTime;
    }

    /// <summary>
    /// Rank that Sort uses to order entries on the same start day. Every category the builders
    /// assign is listed here, so no entry falls back to IndexOf's -1.
    /// </summary>
    private static readonly HolidayCategory[] CategoryOrder =
    [
        HolidayCategory.Principal, HolidayCategory.HolyWeek, HolidayCategory.Lent,
        HolidayCategory.ChristmasSeason, HolidayCategory.Feast, HolidayCategory.Saint,
    ];

    /// <summary>
    /// Serves three roles: the tie-break rank in Sort, the order in which Generate runs the
    /// builders, and the set of single values CheckSingle accepts. Reordering it changes the output
    /// order of same-day, same-category entries.
    /// </summary>
    private static readonly Tradition[] TraditionOrder =
    [
        Tradition.Western, Tradition.OrthodoxNewCalendar, Tradition.OrthodoxOldCalendar, Tradition.Armenian,
    ];

    /// <summary>
    /// Array.IndexOf compares whole values. A combination such as Western | Armenian, or no flag at
    /// all, is not found and throws.
    /// </summary>
    private static void CheckSingle(Tradition tradition)
    {
        if (Array.IndexOf(TraditionOrder, tradition) < 0)
        {
            throw new ArgumentException("Choose a single tradition.", nameof(tradition));
        }
    }

    /// <summary>
    /// Orders by start day, then category rank, then tradition rank, then id. Example: with Western
    /// and Armenian selected, both Easter entries share a start day and category, so the Western
    /// one comes first. On 6 January, the Armenian Christmas, a Principal entry, comes before the
    /// Western Epiphany, a ChristmasSeason entry, because category outranks tradition.
    /// </summary>
    private static IReadOnlyList<Holiday> Sort(IEnumerable<Holiday> holidays) => holidays
        .OrderBy(h => h.Start)
        .ThenBy(h => Array.IndexOf(CategoryOrder, h.Category))
        .ThenBy(h => Array.IndexOf(TraditionOrder, h.Tradition))
        .ThenBy(h => h.Id)
        .ToList();

    /// <summary>Generates the celebrations of year <paramref name="y"/> for the selected traditions,
    /// including some that fall in <c>y + 1</c>.</summary>
    private static List<Holiday> Generate(int y, HolidayOptions o)
    {
        // Years outside 1582..4099 give an empty list, so callers can pass neighbouring years
        // without checking them.
        var list = new List<Holiday>();
        if (y < MinYear - 1 || y > MaxYear)
        {
            return list;
        }
        // Traditions is tested as a set of flags, and each selected tradition's entries are
        // appended in TraditionOrder.
        foreach (var tradition in TraditionOrder)
        {
            if ((o.Traditions & tradition) == 0)
            {
                continue;
            }
            switch (tradition)
            {
                case Tradition.Western:
                    AddWestern(list, y, o);
                    break;
                case Tradition.Armenian:
                    AddArmenian(list, y, o);
                    break;
                // Both Orthodox calendars share one builder, which varies its dates and names by
                // tradition.
                default:
                    AddOrthodox(list, y, tradition, o);
                    break;
            }
        }
        return list;
    }

    /// <summary>
    /// days defaults to 1, so single-day feasts leave it out, while multi-day entries such as
    /// Advent and Lent pass their length.
    /// </summary>
    private delegate void AddDay(HolidayId id, HolidayCategory category, string nameKey,
        string liturgicalName, string description, DateTime start, int days = 1);

    /// <summary>
    /// Binds the list, tradition and options once per builder. The category filter runs at add
    /// time, so every date is still computed even when its entry is dropped. The closure passes
    /// category after the description, in the position the Holiday constructor takes it.
    /// </summary>
    private static AddDay Adder(List<Holiday> list, Tradition tradition, HolidayOptions o)
    {
        return (id, category, nameKey, liturgical, description, start, days) =>
        {
            if (o.Includes(category))
            {
                list.Add(new Holiday(id, tradition, nameKey, liturgical, description, category, start, days));
            }
        };
    }

    // ----- Western Christianity (the Latin tradition and its Reformation churches) -----

    private static void AddWestern(List<Holiday> list, int y, HolidayOptions o)
    {
        // Fixed dates here are plain DateTime dates in year y, and movable ones are offsets from
        // the Western Easter.
        DateTime D(int month, int day) => new(y, month, day);
        var add = Adder(list, Tradition.Western, o);
        var easter = ChurchDates.WesternEaster(y);

        // Advent spans from the day SundayOnOrAfter gives for 27 November up to 24 December,
        // counted inclusively. If it starts on Sunday 1 December 2024, the length is 23 + 1 = 24
        // days.
        var advent = ChurchDates.SundayOnOrAfter(D(11, 27));
        add(HolidayId.Advent, HolidayCategory.ChristmasSeason, "Advent", "Adventus",
            "The four weeks of waiting and preparation before Christmas, from the fourth Sunday before Christmas",
            advent, (int)(D(12, 24) - advent).TotalDays + 1);

        add(HolidayId.StNicholas, HolidayCategory.Saint, "StNicholas", "Sanctus Nicolaus",
            "Saint Nicholas of Myra, the bringer of gifts", D(12, 6));
        var immaculateConception = D(12, 8);
        add(HolidayId.ImmaculateConception, HolidayCategory.Feast, "ImmaculateConception", "Immaculata Conceptio Beatae Mariae Virginis",
            "Catholic solemnity; moved to Monday 9 December when 8 December is a Sunday of Advent", immaculateConception.DayOfWeek == DayOfWeek.Sunday ? immaculateConception.AddDays(1) : immaculateConception);
        add(HolidayId.ChristmasEve, HolidayCategory.ChristmasSeason, "ChristmasEve", "Vigilia Nativitatis Domini",
            "The eve of Christmas, with midnight Mass", D(12, 24));
        add(HolidayId.Christmas, HolidayCategory.Principal, "Christmas", "Nativitas Domini",
            "The birth of Jesus Christ", D(12, 25));
        add(HolidayId.StStephen, HolidayCategory.Saint, "StStephen", "Sanctus Stephanus",
            "Saint Stephen, the first martyr; Boxing Day or the second day of Christmas in many countries", D(12, 26));
        add(HolidayId.Epiphany, HolidayCategory.ChristmasSeason, "Epiphany", "Epiphania Domini",
            "The visit of the Magi (Three Kings); kept on the Sunday between 2 and 8 January in some countries", D(1, 6));

        add(HolidayId.Presentation, HolidayCategory.Feast, "Candlemas", "Praesentatio Domini",
            "The presentation of Jesus at the Temple, forty days after Christmas", D(2, 2));
        var stJoseph = D(3, 19);
        // St. Joseph in Holy Week moves to the Saturday before Palm Sunday; on a Sunday it moves to the Monday.
        if (stJoseph >= easter.AddDays(-7) && stJoseph < easter)
        {
            // easter - 8 is the Saturday before Palm Sunday. The Holy Week test, which covers Palm
            // Sunday through Holy Saturday, runs first, so a 19 March that is itself Palm Sunday
            // lands here rather than on the Monday.
            stJoseph = easter.AddDays(-8);
        }
        else if (stJoseph.DayOfWeek == DayOfWeek.Sunday)
        {
            stJoseph = stJoseph.AddDays(1);
        }
        add(HolidayId.StJoseph, HolidayCategory.Saint, "StJoseph", "Sanctus Ioseph",
            "Saint Joseph, husband of Mary; Father's Day in several countries", stJoseph);
        add(HolidayId.StPatrick, HolidayCategory.Saint, "StPatrick", "Sanctus Patricius",
            "Saint Patrick, patron saint of Ireland", D(3, 17));
        var annunciation = D(3, 25);
        // The Annunciation in Holy Week or Easter week moves to the Monday after the Second Sunday of Easter; on a Sunday it moves to the Monday.
        if (annunciation >= easter.AddDays(-7) && annunciation <= easter.AddDays(7))
        {
            // The window covers Palm Sunday through the Second Sunday of Easter, both inclusive,
            // and easter + 8 is the Monday after it. Example: Easter on 31 March 2024 puts 25
            // March in Holy Week, so the feast moves to 8 April.
            annunciation = easter.AddDays(8);
        }
        else if (annunciation.DayOfWeek == DayOfWeek.Sunday)
        {
            annunciation = annunciation.AddDays(1);
        }
        add(HolidayId.Annunciation, HolidayCategory.Feast, "Annunciation", "Annuntiatio Domini",
            "The angel Gabriel announces the birth of Jesus to Mary; moved after Easter when 25 March falls in Holy Week or Easter week", annunciation);

        // ----- Lent and Holy Week -----

        add(HolidayId.ShroveTuesday, HolidayCategory.Lent, "ShroveTuesday", "",
            "Pancake Day and the last day of Carnival, before Lent begins", easter.AddDays(-47));
        add(HolidayId.AshWednesday, HolidayCategory.Lent, "AshWednesday", "Feria IV Cinerum",
            "The first day of Lent; ashes are placed on the forehead", easter.AddDays(-46));
        // Lent is entered as 46 days from Ash Wednesday, so it ends on Holy Saturday and overlaps
        // the Holy Week entries. GetSeason, by contrast, ends Lent before Palm Sunday.
        add(HolidayId.Lent, HolidayCategory.Lent, "Lent", "Quadragesima",
            "Forty days of fasting and prayer before Easter, not counting Sundays", easter.AddDays(-46), 46);

        add(HolidayId.PalmSunday, HolidayCategory.HolyWeek, "PalmSunday", "Dominica in Palmis de Passione Domini",
            "The entry of Jesus into Jerusalem; the start of Holy Week", easter.AddDays(-7));
        add(HolidayId.HolyThursday, HolidayCategory.HolyWeek, "MaundyThursday", "Feria V in Cena Domini",
            "The Last Supper", easter.AddDays(-3));
        add(HolidayId.GoodFriday, HolidayCategory.HolyWeek, "GoodFriday", "Feria VI in Passione Domini",
            "The crucifixion of Jesus", easter.AddDays(-2));
        add(HolidayId.HolySaturday, HolidayCategory.HolyWeek, "HolySaturday", "Sabbatum Sanctum",
            "The day in the tomb, ending with the Easter Vigil", easter.AddDays(-1));
        add(HolidayId.Easter, HolidayCategory.Principal, "Easter", "Dominica Resurrectionis",
            "The resurrection of Jesus Christ", easter);
        // Easter Monday is filed under HolyWeek, so it follows that category's filter and sort
        // rank.
        add(HolidayId.EasterMonday, HolidayCategory.HolyWeek, "EasterMonday", "Feria II infra octavam Paschae",
            "The day after Easter, a public holiday in many countries", easter.AddDays(1));

        // ----- Easter and after -----

        add(HolidayId.StGeorge, HolidayCategory.Saint, "StGeorge", "Sanctus Georgius",
            "Saint George, martyr and patron saint of England, Catalonia and many others", D(4, 23));
        // The movable feasts after Easter are fixed day offsets. With Easter on a Sunday, +39 is a
        // Thursday, +49 and +56 are Sundays, +50 is a Monday and +60 is a Thursday.
        add(HolidayId.Ascension, HolidayCategory.Feast, "Ascension", "Ascensio Domini",
            "Jesus ascends into heaven, forty days after Easter; kept on the following Sunday in some countries", easter.AddDays(39));
        add(HolidayId.Pentecost, HolidayCategory.Feast, "Pentecost", "Dominica Pentecostes",
            "The Holy Spirit descends on the apostles, fifty days after Easter", easter.AddDays(49));
        add(HolidayId.WhitMonday, HolidayCategory.Feast, "WhitMonday", "Feria II post Pentecosten",
            "The day after Pentecost, a public holiday in many countries", easter.AddDays(50));
        add(HolidayId.TrinitySunday, HolidayCategory.Feast, "TrinitySunday", "Sollemnitas Sanctissimae Trinitatis",
            "The Holy Trinity, the Sunday after Pentecost", easter.AddDays(56));
        add(HolidayId.CorpusChristi, HolidayCategory.Feast, "CorpusChristi", "Sollemnitas Sanctissimi Corporis et Sanguinis Christi",
            "The Body and Blood of Christ, with processions; kept on the following Sunday in some countries", easter.AddDays(60));

        // From here to the end, the Western dates are fixed days of year y and never move.
        add(HolidayId.JohnTheBaptist, HolidayCategory.Saint, "JohnTheBaptist", "Nativitas Sancti Ioannis Baptistae",
            "The birth of John the Baptist; Midsummer in many countries", D(6, 24));
        add(HolidayId.PeterAndPaul, HolidayCategory.Saint, "PeterAndPaul", "Sancti Petrus et Paulus",
            "The apostles Peter and Paul", D(6, 29));
        add(HolidayId.Transfiguration, HolidayCategory.Feast, "Transfiguration", "Transfiguratio Domini",
            "Jesus revealed in glory on the mountain", D(8, 6));
        add(HolidayId.Assumption, HolidayCategory.Feast, "Assumption", "Assumptio Beatae Mariae Virginis",
            "Mary taken up into heaven", D(8, 15));
        add(HolidayId.NativityOfMary, HolidayCategory.Feast, "NativityOfMary", "Nativitas Beatae Mariae Virginis",
            "The birth of the Virgin Mary", D(9, 8));
        add(HolidayId.ExaltationOfTheCross, HolidayCategory.Feast, "ExaltationOfTheCross", "Exaltatio Sanctae Crucis",
            "The finding and veneration of the True Cross", D(9, 14));
        add(HolidayId.Archangels, HolidayCategory.Saint, "Michaelmas", "Sancti Michael, Gabriel et Raphael",
            "The archangels Michael, Gabriel and Raphael", D(9, 29));
        add(HolidayId.AllSaints, HolidayCategory.Feast, "AllSaints", "Omnium Sanctorum",
            "All the saints, known and unknown", D(11, 1));
        add(HolidayId.AllSouls, HolidayCategory.Feast, "AllSouls", "Commemoratio Omnium Fidelium Defunctorum",
            "Prayer for the faithful departed", D(11, 2));
        add(HolidayId.StAndrew, HolidayCategory.Saint, "StAndrew", "Sanctus Andreas",
            "The apostle Andrew, patron saint of Scotland", D(11, 30));
    }

    // ----- Orthodox Christianity, on the new and the old calendar -----

    private static void AddOrthodox(List<Holiday> list, int y, Tradition tradition, HolidayOptions o)
    {
        // old selects the Russian liturgical names through N. Every fixed date goes through
        // ChurchDates.Fixed with the tradition, so the two calendars can differ in the dates it
        // returns.
        var add = Adder(list, tradition, o);
        // Both calendars share the Orthodox Easter, so their movable feasts fall on the same days.
        var easter = ChurchDates.OrthodoxEaster(y);
        bool old = tradition == Tradition.OrthodoxOldCalendar;
        DateTime D(int month, int day) => ChurchDates.Fixed(tradition, y, month, day);
        string N(string greek, string russian) => old ? russian : greek;

        // Forty days from 15 November, counting that day as the first, reach 24 December, the eve
        // of Christmas. Western Advent and this fast share HolidayId.Advent.
        add(HolidayId.Advent, HolidayCategory.ChristmasSeason, "NativityFast", N("Σαρακοστή των Χριστουγέννων", "Рождественский пост"),
            "Forty days of fasting before Christmas, from 15 November", D(11, 15), 40);
        add(HolidayId.EntryOfTheTheotokos, HolidayCategory.Feast, "EntryOfTheTheotokos", N("Τα Εισόδια της Θεοτόκου", "Введение во храм Пресвятой Богородицы"),
            "The Virgin Mary presented in the Temple as a child; one of the Twelve Great Feasts", D(11, 21));
        add(HolidayId.StAndrew, HolidayCategory.Saint, "StAndrew", N("Άγιος Ανδρέας ο Πρωτόκλητος", "Андрей Первозванный"),
            "The apostle Andrew, the First-Called", D(11, 30));
        add(HolidayId.StNicholas, HolidayCategory.Saint, "StNicholas", N("Άγιος Νικόλαος", "Николай Чудотворец"),
            "Saint Nicholas the Wonderworker", D(12, 6));
        add(HolidayId.ChristmasEve, HolidayCategory.ChristmasSeason, "ChristmasEve", N("Παραμονή των Χριστουγέννων", "Рождественский сочельник"),
            "The eve of the Nativity, a strict fast until the evening meal", D(12, 24));
        add(HolidayId.Christmas, HolidayCategory.Principal, "Christmas", N("Χριστούγεννα", "Рождество Христово"),
            old ? "The Nativity of Christ, on 25 December of the Julian calendar"
                : "The Nativity of Christ", D(12, 25));
        add(HolidayId.Epiphany, HolidayCategory.ChristmasSeason, "Theophany", N("Θεοφάνεια", "Крещение Господне"),
            "The baptism of Christ in the Jordan, with the Great Blessing of the Waters", D(1, 6));

        add(HolidayId.Presentation, HolidayCategory.Feast, "Presentation", N("Υπαπαντή του Κυρίου", "Сретение Господне"),
            "The Meeting of the Lord in the Temple; one of the Twelve Great Feasts", D(2, 2));
        // Unlike in the Western builder, no moving rule applies, so the feast stays on its fixed
        // day even in Holy Week.
        add(HolidayId.Annunciation, HolidayCategory.Feast, "Annunciation", N("Ευαγγελισμός της Θεοτόκου", "Благовещение Пресвятой Богородицы"),
            "The angel Gabriel announces the birth of Christ to Mary; kept even when it falls on Easter", D(3, 25));

        // ----- Lent and Holy Week -----

        add(HolidayId.CleanMonday, HolidayCategory.Lent, "CleanMonday", N("Καθαρά Δευτέρα", "Чистый понедельник"),
            "The first day of Great Lent", easter.AddDays(-48));
        // Great Lent starts 48 days before Easter, and its 40 days end at easter - 9, the day
        // before Lazarus Saturday (easter - 8). The Lent and Holy Week entries therefore do not
        // overlap.
        add(HolidayId.Lent, HolidayCategory.Lent, "GreatLent", N("Μεγάλη Τεσσαρακοστή", "Великий пост"),
            "Forty days of fasting from Clean Monday, followed by Holy Week", easter.AddDays(-48), 40);
        add(HolidayId.LazarusSaturday, HolidayCategory.HolyWeek, "LazarusSaturday", N("Σάββατο του Λαζάρου", "Лазарева суббота"),
            "The raising of Lazarus, the day before Palm Sunday", easter.AddDays(-8));
        add(HolidayId.PalmSunday, HolidayCategory.HolyWeek, "PalmSunday", N("Κυριακή των Βαΐων", "Вербное воскресенье"),
            "The entry of the Lord into Jerusalem; one of the Twelve Great Feasts", easter.AddDays(-7));
        add(HolidayId.HolyThursday, HolidayCategory.HolyWeek, "HolyThursday", N("Μεγάλη Πέμπτη", "Великий четверг"),
            "The Mystical Supper", easter.AddDays(-3));
        add(HolidayId.GoodFriday, HolidayCategory.HolyWeek, "HolyFriday", N("Μεγάλη Παρασκευή", "Великая пятница"),
            "The Passion and burial of Christ", easter.AddDays(-2));
        add(HolidayId.HolySaturday, HolidayCategory.HolyWeek, "HolySaturday", N("Μεγάλο Σάββατο", "Великая суббота"),
            "The day in the tomb, ending with the midnight Paschal service", easter.AddDays(-1));
        add(HolidayId.Easter, HolidayCategory.Principal, "Pascha", N("Πάσχα", "Пасха"),
            "The Resurrection of Christ, the Feast of Feasts", easter);
        add(HolidayId.EasterMonday, HolidayCategory.HolyWeek, "BrightMonday", N("Δευτέρα της Διακαινησίμου", "Светлый понедельник"),
            "The first day after Pascha, of Bright Week", easter.AddDays(1));
        add(HolidayId.StGeorge, HolidayCategory.Saint, "StGeorge", N("Άγιος Γεώργιος", "Георгий Победоносец"),
            "Saint George the Great-martyr; in many churches moved to Bright Monday when it falls before Pascha", D(4, 23));

        // ----- Easter and after -----

        add(HolidayId.Ascension, HolidayCategory.Feast, "Ascension", N("Ανάληψη του Κυρίου", "Вознесение Господне"),
            "Christ ascends into heaven, forty days after Pascha", easter.AddDays(39));
        // Pentecost also stands for Trinity Sunday here, so the Sunday after it (easter + 56) is
        // All Saints, where the Western list has Trinity Sunday.
        add(HolidayId.Pentecost, HolidayCategory.Feast, "Pentecost", N("Πεντηκοστή", "День Святой Троицы"),
            "The descent of the Holy Spirit, also called Trinity Sunday", easter.AddDays(49));
        add(HolidayId.WhitMonday, HolidayCategory.Feast, "HolySpiritMonday", N("Αγίου Πνεύματος", "День Святого Духа"),
            "The day after Pentecost, dedicated to the Holy Spirit", easter.AddDays(50));
        add(HolidayId.AllSaintsSunday, HolidayCategory.Feast, "AllSaintsSunday", N("Κυριακή των Αγίων Πάντων", "Неделя всех святых"),
            "All the saints, the Sunday after Pentecost", easter.AddDays(56));

        add(HolidayId.JohnTheBaptist, HolidayCategory.Saint, "JohnTheBaptist", N("Γενέσιον του Τιμίου Προδρόμου", "Рождество Иоанна Предтечи"),
            "The birth of John the Forerunner", D(6, 24));
        add(HolidayId.PeterAndPaul, HolidayCategory.Saint, "PeterAndPaul", N("Αγίων Αποστόλων Πέτρου και Παύλου", "Святых апостолов Петра и Павла"),
            "The apostles Peter and Paul, ending the Apostles' Fast", D(6, 29));
        add(HolidayId.Transfiguration, HolidayCategory.Feast, "Transfiguration", N("Μεταμόρφωση του Σωτήρος", "Преображение Господне"),
            "Christ revealed in glory on Mount Tabor; grapes and fruit are blessed", D(8, 6));
        add(HolidayId.Assumption, HolidayCategory.Feast, "Dormition", N("Κοίμηση της Θεοτόκου", "Успение Пресвятой Богородицы"),
            "The falling asleep of the Mother of God, after a two-week fast", D(8, 15));
        add(HolidayId.NativityOfMary, HolidayCategory.Feast, "NativityOfTheotokos", N("Γενέσιον της Θεοτόκου", "Рождество Пресвятой Богородицы"),
            "The birth of the Mother of God", D(9, 8));
        add(HolidayId.ExaltationOfTheCross, HolidayCategory.Feast, "ExaltationOfTheCross", N("Ύψωσις του Τιμίου Σταυρού", "Воздвижение Креста Господня"),
            "The finding and raising of the Precious Cross; a day of fasting", D(9, 14));
        // The Synaxis falls on 8 November here, against 29 September in the Western list, under
        // the same HolidayId.Archangels.
        add(HolidayId.Archangels, HolidayCategory.Saint, "SynaxisArchangels", N("Σύναξις των Αρχαγγέλων", "Собор Архистратига Михаила"),
            "The archangels Michael, Gabriel and all the heavenly powers", D(11, 8));
    }

    // ----- The Armenian Apostolic Church -----

    private static void AddArmenian(List<Holiday> list, int y, HolidayOptions o)
    {
        // Armenian fixed dates are plain DateTime dates in year y, and movable ones follow the
        // Western Easter.
        DateTime D(int month, int day) => new(y, month, day);
        var add = Adder(list, Tradition.Armenian, o);
        var easter = ChurchDates.WesternEaster(y);

        // The eve and the feast fall on 5 and 6 January of y, so the year's list opens with them
        // rather than carrying a Christmas into y + 1.
        add(HolidayId.ChristmasEve, HolidayCategory.ChristmasSeason, "ChristmasEve", "Ճրագալույց",
            "The candle-lit eve of Christmas and Theophany", D(1, 5));
        add(HolidayId.Christmas, HolidayCategory.Principal, "ChristmasTheophany", "Սուրբ Ծնունդ և Աստվածահայտնություն",
            "The Nativity and the Baptism of Christ, celebrated together on 6 January, with the Blessing of the Water", D(1, 6));
        add(HolidayId.Presentation, HolidayCategory.Feast, "Trndez", "Տյառնընդառաջ",
            "The Presentation of the Lord, forty days after Christmas, with bonfires on the evening before", D(2, 14));
        add(HolidayId.Annunciation, HolidayCategory.Feast, "Annunciation", "Ավետում",
            "The angel Gabriel announces the birth of Christ to Mary, nine months before 6 January", D(4, 7));

        // Barekendan falls 49 days before Easter, one day before Lent starts at easter - 48. It is
        // filed under the ShroveTuesday id.
        add(HolidayId.ShroveTuesday, HolidayCategory.Lent, "Barekendan", "Բուն Բարեկենդան",
            "The festive Sunday before Lent", easter.AddDays(-49));
        // Same 48-day start and 40-day span as Orthodox Great Lent, so it also ends at easter - 9.
        add(HolidayId.Lent, HolidayCategory.Lent, "GreatLent", "Մեծ Պահք",
            "Forty days of fasting, followed by Holy Week", easter.AddDays(-48), 40);
        add(HolidayId.PalmSunday, HolidayCategory.HolyWeek, "PalmSunday", "Ծաղկազարդ",
            "The entry of the Lord into Jerusalem", easter.AddDays(-7));
        add(HolidayId.HolyThursday, HolidayCategory.HolyWeek, "HolyThursday", "Ավագ Հինգշաբթի",
            "The Last Supper and the washing of feet", easter.AddDays(-3));
        add(HolidayId.GoodFriday, HolidayCategory.HolyWeek, "GoodFriday", "Ավագ Ուրբաթ",
            "The crucifixion and burial of Christ", easter.AddDays(-2));
        add(HolidayId.HolySaturday, HolidayCategory.HolyWeek, "HolySaturday", "Ավագ Շաբաթ",
            "The day in the tomb, ending with the Easter Eve service", easter.AddDays(-1));
        add(HolidayId.Easter, HolidayCategory.Principal, "Easter", "Սուրբ Զատիկ",
            "The Resurrection of Christ", easter);
        add(HolidayId.EasterMonday, HolidayCategory.HolyWeek, "Merelots", "Մեռելոց",
            "The day after Easter, for remembering the dead", easter.AddDays(1));

        add(HolidayId.Ascension, HolidayCategory.Feast, "Ascension", "Համբարձում",
            "Christ ascends into heaven, forty days after Easter", easter.AddDays(39));
        add(HolidayId.Pentecost, HolidayCategory.Feast, "Pentecost", "Հոգեգալուստ",
            "The descent of the Holy Spirit", easter.AddDays(49));
        // 98 days is fourteen weeks after Easter, so Vardavar keeps Easter's weekday.
        add(HolidayId.Transfiguration, HolidayCategory.Feast, "Vardavar", "Վարդավառ",
            "The Transfiguration, 98 days after Easter, when people splash each other with water", easter.AddDays(98));
        // The Assumption and the Exaltation move to whatever day NearestSunday gives for 15 August
        // and 14 September.
        add(HolidayId.Assumption, HolidayCategory.Feast, "ArmenianAssumption", "Աստվածածնի Վերափոխում",
            "The Assumption of the Mother of God, on the Sunday nearest 15 August, with the blessing of grapes", ChurchDates.NearestSunday(D(8, 15)));
        add(HolidayId.ExaltationOfTheCross, HolidayCategory.Feast, "ExaltationOfTheCross", "Խաչվերաց",
            "The Exaltation of the Holy Cross, on the Sunday nearest 14 September", ChurchDates.NearestSunday(D(9, 14)));
    }
}
