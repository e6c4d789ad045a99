namespace ChristianHolidays;

/// <summary>
/// A concrete church holiday occurrence in a specific year: a fixed feast day
/// or one instance of a movable holiday.
/// </summary>
public sealed class Holiday
{
    internal Holiday(HolidayId id, Tradition tradition, string nameKey,
        string liturgicalName, string? description, HolidayCategory category,
        DateTime start, int days)
    {
        Id = id;
        Tradition = tradition;
        NameKey = nameKey;
        LiturgicalName = liturgicalName;
        Description = description;
        Category = category;
        // The time of day is dropped so Covers and DayNumber compare whole calendar days; a Start
        // given at 18:00 still covers that entire day.
        Start = start.Date;
        // End is Start plus Days minus one: a start on the 10th with Days 8 ends on the 17th, and
        // the 12th has DayNumber 3. Days is stored unchecked, and below 1 End falls before Start,
        // so Covers is never true.
        Days = days;
    }

    /// <summary>
    /// Lookup key shared by Name and GetName; Name is the same lookup fixed to "en".
    /// </summary>
    internal string NameKey { get; }

    /// <summary>Identifier of the holiday.</summary>
    public HolidayId Id { get; }

    public Tradition Tradition { get; }

    /// <summary>Display name in English.</summary>
    public string Name => HolidayNames.Get(NameKey, "en");

    /// <summary>Official liturgical name.</summary>
    public string LiturgicalName { get; }

    /// <summary>Short description; may be null.</summary>
    public string? Description { get; }

    public HolidayCategory Category { get; }

    /// <summary>First date of the holiday, inclusive.</summary>
    public DateTime Start { get; }

    /// <summary>Last date of the holiday, inclusive.</summary>
    public DateTime End => Start.AddDays(Days - 1);

    /// <summary>Number of consecutive days covered (1 for ordinary feasts).</summary>
    public int Days { get; }

    /// <summary>Start date as a <see cref="JulianDate"/>.</summary>
    public JulianDate JulianStart => JulianDate.FromDateTime(Start);

    /// <summary>Localized display name for an arbitrary culture.</summary>
    public string GetName(string language) => HolidayNames.Get(NameKey, language);

    /// <summary>True if the given date falls inside the holiday span.</summary>
    public bool Covers(DateTime date) => date.Date >= Start && date.Date <= End;

    /// <summary>
    /// 1-based day of a multi-day holiday for the date, or 0 if outside.
    /// Single-day holidays return 1 inside the day.
    /// </summary>
    public int DayNumber(DateTime date) => Covers(date) ? (int)(date.Date - Start).TotalDays + 1 : 0;

    /// <summary>
    /// A one-day holiday prints a single date, and longer spans print both inclusive ends.
    /// </summary>
    public override string ToString() =>
        Days == 1
            ? $"{Name}: {Start:yyyy-MM-dd}"
            : $"{Name}: {Start:yyyy-MM-dd} to {End:yyyy-MM-dd}";
}
