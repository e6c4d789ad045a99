namespace ChristianHolidays;

/// <summary>
/// Filter applied when generating concrete holidays for a year.
/// Default: Western tradition and the default categories.
/// </summary>
public sealed class HolidayOptions
{
    public static HolidayOptions Default { get; } = new HolidayOptions();

    /// <summary>Church categories to generate.</summary>
    public HolidayCategory Categories { get; init; } = HolidayCategory.Default;

    /// <summary>
    /// Western stays in effect unless Traditions is set in an object initializer, since the init
    /// accessor runs only then.
    /// </summary>
    private readonly Tradition _traditions = Tradition.Western;

    public Tradition Traditions
    {
        get => _traditions;
        init
        {
            // Rejects a value with no bit of Tradition.All, and any value carrying a bit outside it,
            // even when a valid bit is also set.
            if ((value & Tradition.All) == 0 || (value & ~Tradition.All) != 0)
            {
                throw new ArgumentException("Choose at least one tradition.", nameof(value));
            }

            _traditions = value;
        }
    }

    internal bool Includes(HolidayCategory category) => (Categories & category) != 0;
}
