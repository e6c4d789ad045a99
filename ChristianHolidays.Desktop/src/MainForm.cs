using System.Drawing;
using System.Windows.Forms;

namespace ChristianHolidays.Desktop;

/// <summary>
/// The program's one window: today, Easter of a chosen year, what comes next and the holidays of
/// that year. It is built in code, and every text comes from <see cref="Localizer"/>, so a change
/// of language closes it and <see cref="Program"/> opens it anew.
/// </summary>
internal sealed class MainForm : Form
{
    /// <summary>The church check boxes in their order, with the Localizer key each is named by.</summary>
    private static readonly (Tradition Tradition, string Key)[] Churches =
    [
        (Tradition.Western, "TradWestern"), (Tradition.OrthodoxNewCalendar, "TradOrthodoxNew"),
        (Tradition.OrthodoxOldCalendar, "TradOrthodoxOld"), (Tradition.Armenian, "TradArmenian"),
    ];

    /// <summary>The kinds of day in their order, with the Localizer key each is named by.</summary>
    private static readonly (HolidayCategory Category, string Key)[] Kinds =
    [
        (HolidayCategory.Principal, "CatPrincipal"), (HolidayCategory.HolyWeek, "CatHolyWeek"),
        (HolidayCategory.Lent, "CatLent"), (HolidayCategory.ChristmasSeason, "CatChristmas"),
        (HolidayCategory.Feast, "CatFeast"), (HolidayCategory.Saint, "CatSaint"),
    ];

    /// <summary>ShowAlways lets the tips show while the window is not the active one.</summary>
    private readonly ToolTip _tips = new() { ShowAlways = true };

    internal readonly ComboBox LanguageBox = new() { DropDownStyle = ComboBoxStyle.DropDownList, Width = 150 };

    internal readonly Label TodayDate = NewLabel(), JulianToday = NewLabel(), Season = NewLabel(),
        TodayHolidays = NewLabel(), Greeting = NewLabel();

    internal readonly NumericUpDown YearBox = new()
    {
        Minimum = HolidayCalendar.MinYear, Maximum = HolidayCalendar.MaxYear, Value = DateTime.Today.Year, Width = 70,
    };

    internal readonly Button PrevYear = NewButton("PrevYear"), NextYear = NewButton("NextYear"),
        ThisYear = NewButton("ThisYear"), ExportButton = NewButton("Export");

    internal readonly Label WesternDate = NewLabel(), OrthodoxDate = NewLabel(), OrthodoxNote = NewLabel(),
        Apart = NewLabel();

    internal readonly ListView Upcoming = NewList(4), List = NewList(3);

    internal readonly CheckBox[] ChurchBoxes, KindBoxes;

    internal readonly ToolStripStatusLabel Status = new() { Spring = true, TextAlign = ContentAlignment.MiddleLeft };

    /// <summary>The holidays the list shows now, which the export saves.</summary>
    private IReadOnlyList<Holiday> _shown = [];

    /// <summary>True once another language was chosen, so that Program opens the window again.</summary>
    public bool LanguageChanged { get; private set; }

    /// <summary>The normal bounds of the window when the language was changed.</summary>
    public Rectangle LastBounds { get; private set; }

    /// <summary>Whether the window was maximized when the language was changed.</summary>
    public FormWindowState LastState { get; private set; }

    public MainForm()
    {
        Text = T("WindowTitle");
        Size = new Size(1200, 800);
        StartPosition = FormStartPosition.CenterScreen;

        ChurchBoxes = Churches.Select(c => NewCheck(c.Key, (HolidayOptions.Default.Traditions & c.Tradition) != 0, c.Tradition)).ToArray();
        KindBoxes = Kinds.Select(k => NewCheck(k.Key, (HolidayCategory.Default & k.Category) != 0, k.Category)).ToArray();
        // Christmas and Easter are always shown: a click cannot clear the box, and its tip still shows.
        KindBoxes[0].AutoCheck = false;

        foreach (var language in Localizer.Languages) LanguageBox.Items.Add(language.Native);
        LanguageBox.SelectedIndex = Array.FindIndex(Localizer.Languages, l => l.Code == Localizer.Current);
        // Attached after the first selection, so that setting it does not reopen the window.
        LanguageBox.SelectedIndexChanged += (_, _) => ChangeLanguage(Localizer.Languages[LanguageBox.SelectedIndex].Code);

        _tips.SetToolTip(JulianToday, T("JulianTip"));
        _tips.SetToolTip(Season, T("SeasonTip"));
        _tips.SetToolTip(YearBox, T("ShowYear"));
        _tips.SetToolTip(ExportButton, T("ExportTip"));
        // The window's own tips show a row's details; the list's item tips do not show under Mono.
        List.ItemMouseHover += (_, e) => _tips.SetToolTip(List, e.Item.ToolTipText);

        YearBox.ValueChanged += (_, _) => ShowAll();
        PrevYear.Click += (_, _) => YearBox.DownButton();
        NextYear.Click += (_, _) => YearBox.UpButton();
        ThisYear.Click += (_, _) => YearBox.Value = DateTime.Today.Year;
        ExportButton.Click += (_, _) => ChooseExportFile();
        foreach (CheckBox box in ChurchBoxes) box.CheckedChanged += OnChurchChanged;
        foreach (CheckBox box in KindBoxes) box.CheckedChanged += (_, _) => ShowAll();

        TodayDate.Font = new Font(Font.FontFamily, 12f, FontStyle.Bold);
        Greeting.Font = new Font(Font.FontFamily, Font.Size, FontStyle.Bold);
        var today = Stack(TodayDate, JulianToday, Season, TodayHolidays, Greeting);

        var sideBySide = new TableLayoutPanel { AutoSize = true, ColumnCount = 2 };
        sideBySide.Controls.Add(Bold(T("Western")));
        sideBySide.Controls.Add(Bold(T("Orthodox")));
        sideBySide.Controls.Add(WesternDate);
        sideBySide.Controls.Add(OrthodoxDate);
        sideBySide.Controls.Add(NewLabel(T("WesternNote")));
        sideBySide.Controls.Add(OrthodoxNote);
        // The notes are long, so they wrap within half of the group each.
        foreach (Control label in sideBySide.Controls) label.MaximumSize = new Size(260, 0);
        var easter = Stack(Row(YearBox, PrevYear, NextYear, ThisYear), sideBySide, Apart);

        var holidays = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1 };
        holidays.RowStyles.Add(new RowStyle(SizeType.AutoSize));
        holidays.RowStyles.Add(new RowStyle(SizeType.AutoSize));
        holidays.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
        holidays.RowStyles.Add(new RowStyle(SizeType.AutoSize));
        holidays.Controls.Add(Row([NewLabel(T("Churches")), .. ChurchBoxes]));
        holidays.Controls.Add(Row(KindBoxes));
        holidays.Controls.Add(List);
        holidays.Controls.Add(Row(ExportButton));

        var body = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 3, Padding = new Padding(6) };
        body.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
        body.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
        // Fixed heights, since Mono does not size a row to the group box inside it.
        body.RowStyles.Add(new RowStyle(SizeType.Absolute, 165));
        body.RowStyles.Add(new RowStyle(SizeType.Absolute, 205));
        body.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
        body.Controls.Add(Group("TodayTitle", today), 0, 0);
        body.Controls.Add(Group("EasterTitle", easter), 0, 1);
        body.Controls.Add(Group("ComingUp", Upcoming), 0, 2);
        var holidaysGroup = Group("HolidaysTitle", holidays);
        body.Controls.Add(holidaysGroup, 1, 0);
        body.SetRowSpan(holidaysGroup, 3);

        var header = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 2, Padding = new Padding(8) };
        header.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
        header.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
        header.Controls.Add(new Label { Text = T("Tagline"), AutoSize = true, Anchor = AnchorStyles.Left, Font = new Font(Font.FontFamily, 10f) });
        header.Controls.Add(Row(NewLabel(T("Language")), LanguageBox));

        var statusStrip = new StatusStrip();
        statusStrip.Items.Add(Status);

        // Docking runs from the last control added to the first, so the filling body comes first.
        Controls.Add(body);
        Controls.Add(header);
        Controls.Add(statusStrip);

        ShowAll();
    }

    private static string T(string key) => Localizer.Translate(key);

    private static string T(string key, params object[] args) => Localizer.Translate(key, args);

    private static string HolidayName(Holiday h) => h.GetName(Localizer.Current);

    private static string ShortChurch(Tradition tradition) =>
        T(Churches.First(c => c.Tradition == tradition).Key + "Short");

    private static string LongDate(DateTime date) => date.ToString("D", Localizer.Culture);

    /// <summary>The lists name the year above them or count the days to it, so month and day suffice.</summary>
    private static string MonthDay(DateTime date) => date.ToString("M", Localizer.Culture);

    /// <summary>Saves the chosen language, keeps where and how the window stands, and closes it.</summary>
    private void ChangeLanguage(string code)
    {
        Localizer.Save(code);
        LanguageChanged = true;
        // While maximized, Bounds is the whole screen; RestoreBounds keeps the normal ones.
        LastBounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
        LastState = WindowState;
        Close();
    }

    private void OnChurchChanged(object? sender, EventArgs e)
    {
        if (ChurchBoxes.Any(b => b.Checked))
        {
            ShowAll();
            return;
        }

        // Checking the last church again shows everything anew; only then does the status line say why.
        ((CheckBox)sender!).Checked = true;
        Status.Text = T("AtLeastOne");
    }

    /// <summary>Fills every part from the chosen year, churches and kinds of day.</summary>
    private void ShowAll()
    {
        var options = new HolidayOptions
        {
            Traditions = ChurchBoxes.Where(b => b.Checked).Aggregate(Tradition.None, (t, b) => t | (Tradition)b.Tag!),
            Categories = KindBoxes.Where(b => b.Checked).Aggregate(HolidayCategory.None, (c, b) => c | (HolidayCategory)b.Tag!),
        };
        int year = (int)YearBox.Value;
        ShowToday(options);
        ShowEaster(year);
        ShowUpcoming(options);
        ShowHolidays(year, options);
    }

    private void ShowToday(HolidayOptions options)
    {
        DateTime today = DateTime.Today;
        TodayDate.Text = LongDate(today);
        JulianToday.Text = T("JulianToday", JulianDate.Today.ToString(Localizer.Culture));
        // The short church names hold " · " themselves, so the churches are set apart by "; ".
        Season.Text = string.Join("; ", Churches.Where(c => (options.Traditions & c.Tradition) != 0)
            .Select(c => ShortChurch(c.Tradition) + ": " + SeasonName(HolidayCalendar.GetSeason(today, c.Tradition), c.Tradition)));

        var todays = HolidayCalendar.GetHolidaysOn(today, options);
        TodayHolidays.Text = todays.Count == 0
            ? T("NoHolidayToday")
            : string.Join(", ", todays.Select(h => h.Days > 1 ? T("DayOf", HolidayName(h), h.DayNumber(today), h.Days) : HolidayName(h)).Distinct());

        if (todays.Any(h => h.Id == HolidayId.Christmas))
        {
            Greeting.Text = T("MerryChristmas");
        }
        else if (todays.Any(h => h.Id == HolidayId.Easter))
        {
            Greeting.Text = T("HappyEaster");
        }
        else
        {
            // Christmas and Easter are the only principal feasts, so the first principal one after
            // today is the next of the two.
            var next = HolidayCalendar.GetUpcoming(today.AddDays(1), 1,
                new HolidayOptions { Traditions = options.Traditions, Categories = HolidayCategory.Principal })[0];
            int days = (next.Start - today).Days;
            Greeting.Text = days.ToString(Localizer.Culture) + " " + T(days == 1 ? "DayUntil" : "DaysUntil") + " " + HolidayName(next);
        }
    }

    /// <summary>The Orthodox churches and the Armenian one name Advent and Lent their own way.</summary>
    private static string SeasonName(ChurchSeason season, Tradition tradition) => T(season switch
    {
        ChurchSeason.Advent => tradition == Tradition.Western ? "SeasonAdvent" : "SeasonNativityFast",
        ChurchSeason.Christmas => "SeasonChristmas",
        ChurchSeason.Lent => tradition == Tradition.Western ? "SeasonLent" : "SeasonGreatLent",
        ChurchSeason.HolyWeek => "SeasonHolyWeek",
        ChurchSeason.Easter => "SeasonEaster",
        _ => "SeasonOrdinary",
    });

    private void ShowEaster(int year)
    {
        DateTime western = Easter.Western(year), orthodox = Easter.Orthodox(year);
        WesternDate.Text = LongDate(western);
        OrthodoxDate.Text = LongDate(orthodox);
        OrthodoxNote.Text = T("OrthodoxNote", JulianDate.FromDateTime(orthodox).ToString(Localizer.Culture));
        int weeks = Math.Abs((orthodox - western).Days) / 7;
        Apart.Text = Easter.IsShared(year) ? T("SameSunday") : weeks == 1 ? T("OneWeekApart") : T("WeeksApart", weeks);
    }

    private void ShowUpcoming(HolidayOptions options)
    {
        DateTime today = DateTime.Today;
        Fill(Upcoming, HolidayCalendar.GetUpcoming(today, 10, options).Select(h =>
        {
            int days = (h.Start - today).Days;
            var when = new List<string>
            {
                days < 0 ? T("NowTag") : days == 0 ? T("TodayTag") : days == 1 ? T("TomorrowTag") : T("InDays", days),
            };
            if (h.Days > 1) when.Add(T("LastsUntil", h.Days, MonthDay(h.End)));
            if (h.Tradition == Tradition.OrthodoxOldCalendar) when.Add(T("JulianShort", h.JulianStart.ToString(Localizer.Culture)));
            return new ListViewItem([MonthDay(h.Start), HolidayName(h), ShortChurch(h.Tradition), string.Join(" · ", when)]);
        }));
    }

    private void ShowHolidays(int year, HolidayOptions options)
    {
        _shown = HolidayCalendar.GetHolidays(year, options);
        var items = _shown.Select(h => new ListViewItem(
            [h.Days > 1 ? MonthDay(h.Start) + " – " + MonthDay(h.End) : MonthDay(h.Start), HolidayName(h), ShortChurch(h.Tradition)])
        {
            ToolTipText = string.Join("\n", new[]
            {
                h.LiturgicalName, h.Description,
                h.Tradition == Tradition.OrthodoxOldCalendar ? T("JulianShort", h.JulianStart.ToString(Localizer.Culture)) : null,
            }.Where(s => !string.IsNullOrEmpty(s))),
        }).ToList();
        if (items.Count == 0) items.Add(new ListViewItem(T("NothingToShow")));
        Fill(List, items);
        Status.Text = T("Status", year, _shown.Count);
    }

    private void ChooseExportFile()
    {
        using var dialog = new SaveFileDialog
        {
            Filter = T("ExportFilter"), FileName = T("ExportName", (int)YearBox.Value) + ".ics",
        };
        if (dialog.ShowDialog(this) == DialogResult.OK) Export(dialog.FileName);
    }

    /// <summary>Saves the shown list; kept apart from the dialog, so that a test can pass its own path.</summary>
    internal void Export(string path)
    {
        try
        {
            IcsCalendar.Save(_shown, path, T("ExportName", (int)YearBox.Value), Localizer.Current);
            Status.Text = T("Exported", path);
        }
        catch (Exception e) when (e is IOException or UnauthorizedAccessException)
        {
            Status.Text = T("ExportFailed");
        }
    }

    private static void Fill(ListView list, IEnumerable<ListViewItem> items)
    {
        list.BeginUpdate();
        list.Items.Clear();
        list.Items.AddRange(items.ToArray());
        list.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
        list.EndUpdate();
    }

    private static Label NewLabel(string text = "") => new() { Text = text, AutoSize = true, Margin = new Padding(3, 4, 12, 4) };

    private static Label Bold(string text)
    {
        var label = NewLabel(text);
        label.Font = new Font(label.Font, FontStyle.Bold);
        return label;
    }

    private static Button NewButton(string key) => new() { Text = T(key), AutoSize = true };

    /// <summary>A list in details view without headers, since the Localizer has no texts for them.</summary>
    private static ListView NewList(int columns)
    {
        var list = new ListView
        {
            View = View.Details, HeaderStyle = ColumnHeaderStyle.None, FullRowSelect = true,
            Dock = DockStyle.Fill,
        };
        for (int i = 0; i < columns; i++) list.Columns.Add("");
        return list;
    }

    private CheckBox NewCheck(string key, bool on, object tag)
    {
        var box = new CheckBox { Text = T(key), Checked = on, Tag = tag, AutoSize = true };
        _tips.SetToolTip(box, T(key + "Tip"));
        return box;
    }

    private static FlowLayoutPanel Row(params Control[] controls)
    {
        var row = new FlowLayoutPanel { AutoSize = true, Dock = DockStyle.Fill };
        row.Controls.AddRange(controls);
        return row;
    }

    private static FlowLayoutPanel Stack(params Control[] controls)
    {
        var stack = Row(controls);
        stack.FlowDirection = FlowDirection.TopDown;
        stack.WrapContents = false;
        return stack;
    }

    private static GroupBox Group(string key, Control content)
    {
        content.Dock = DockStyle.Fill;
        var group = new GroupBox { Text = T(key), Dock = DockStyle.Fill, Padding = new Padding(8) };
        group.Controls.Add(content);
        return group;
    }
}
