/*
 * Drives a real MainForm through each desktop job and checks its controls against what
 * HolidayCalendar, Easter, JulianDate and Localizer compute apart from the form. Each test builds
 * a fresh form. The constructor and Dispose both save English, so the tests that switch to German
 * (D1, D6, D7) leave the next test in English. The saved language outlives one form, so the
 * assembly attribute runs the tests one at a time. ReadSavedLanguage checks what a new start would
 * read by asking Localizer in a fresh application domain.
 */
using System.Drawing;
using System.Windows.Forms;

// The window and Localizer's language are shared state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ChristianHolidays.Desktop.Tests;

/// <summary>
/// One short test for each of the program's jobs, D1 to D7, through the real MainForm and its
/// controls. Every test starts and ends in English.
/// </summary>
public class JobTests : IDisposable
{
    /// <summary>
    /// Every English text expected below relies on this save.
    /// </summary>
    public JobTests() => Localizer.Save("en");

    /// <summary>
    /// xUnit calls Dispose after each test even when an assertion fails, so English is restored
    /// either way.
    /// </summary>
    public void Dispose() => Localizer.Save("en");

    /// <summary>
    /// Builds expected texts through the same Localizer call the form uses, so a test does not
    /// depend on the exact wording of those keys.
    /// </summary>
    private static string T(string key, params object[] args) => Localizer.Translate(key, args);

    [Fact]
    public void D1_OpensInTheSavedLanguage()
    {
        // The constructor has just saved English, and a fresh start must already read it.
        Assert.Equal("en", ReadSavedLanguage());
        Localizer.Save("de");
        Assert.Equal("de", ReadSavedLanguage());

        // The form reads Localizer while it is built, so the German saved above gives a German
        // title and preselects Deutsch. That preselection happens before the handler is attached,
        // so LanguageChanged stays false.
        using var form = new MainForm();
        Assert.Equal("ChristianHolidays — Ostern, Weihnachten und das Kirchenjahr", form.Text);
        Assert.Equal("Deutsch", form.LanguageBox.SelectedItem);
        Assert.False(form.LanguageChanged);
    }

    [Fact]
    public void D2_Today()
    {
        using var form = new MainForm();
        DateTime today = DateTime.Today;
        Assert.Equal(today.ToString("D", Localizer.Culture), form.TodayDate.Text);
        Assert.Equal(T("JulianToday", JulianDate.Today.ToString(Localizer.Culture)), form.JulianToday.Text);
        // Only the Western box is on by default, so the season line starts with its entry alone.
        Assert.StartsWith("Western: ", form.Season.Text);

        var todays = HolidayCalendar.GetHolidaysOn(today);
        if (todays.Count == 0) Assert.Equal("No holiday today", form.TodayHolidays.Text);
        else Assert.Contains(todays[0].Name, form.TodayHolidays.Text);

        // The target is recomputed apart from the form as the earlier of the next Christmas and
        // the next Easter. When that one starts today, days is 0 and the expected text is the
        // greeting.
        var next = new[] { HolidayCalendar.FindNext(HolidayId.Christmas, today)!, HolidayCalendar.FindNext(HolidayId.Easter, today)! }
            .OrderBy(h => h.Start).First();
        int days = (next.Start - today).Days;
        string greeting = days == 0 ? (next.Id == HolidayId.Christmas ? "Merry Christmas!" : "Happy Easter!")
            : days + (days == 1 ? " day until " : " days until ") + next.Name;
        Assert.Equal(greeting, form.Greeting.Text);

        // The third box is the old-calendar church. Checking it reruns ShowAll, which joins a
        // second season entry after "; ".
        form.ChurchBoxes[2].Checked = true;
        Assert.Contains("; Orthodox · old: ", form.Season.Text);
    }

    [Fact]
    public void D3_EasterOfAChosenYear()
    {
        using var form = new MainForm();
        // Buttons take a click only while they are shown.
        form.Show();
        // Setting the value fires ValueChanged. The 2024 dates lie 35 days apart, and 35 / 7 gives
        // 5 weeks.
        form.YearBox.Value = 2024;
        Assert.Equal("Sunday, March 31, 2024", form.WesternDate.Text);
        Assert.Equal("Sunday, May 5, 2024", form.OrthodoxDate.Text);
        Assert.Equal("Julian calendar: April 22, 2024 · all Orthodox churches", form.OrthodoxNote.Text);
        Assert.Equal("5 weeks apart", form.Apart.Text);

        // PerformClick calls UpButton, so the year becomes 2025, a shared Easter. 2026 then gives
        // the one-week text.
        form.NextYear.PerformClick();
        Assert.Equal(2025, form.YearBox.Value);
        Assert.Equal("The same Sunday: all Christians celebrate Easter together", form.Apart.Text);
        form.NextYear.PerformClick();
        Assert.Equal("One week apart", form.Apart.Text);
        form.PrevYear.PerformClick();
        Assert.Equal(2025, form.YearBox.Value);
        form.ThisYear.PerformClick();
        Assert.Equal(DateTime.Today.Year, form.YearBox.Value);
    }

    [Fact]
    public void D4_ComingUp()
    {
        using var form = new MainForm();
        DateTime today = DateTime.Today;
        var next = HolidayCalendar.GetUpcoming(today, 10);
        Assert.Equal(next.Select(h => h.Name), form.Upcoming.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
        for (int i = 0; i < next.Count; i++)
        {
            // A negative count is a holiday that began before today and still runs, such as
            // Advent. For example, a start 3 days ago gives -3, which the form shows as "now".
            int days = (next[i].Start - today).Days;
            string when = days < 0 ? "now" : days == 0 ? "today" : days == 1 ? "tomorrow" : $"in {days} days";
            // No Julian note is expected, because the old-calendar box is off by default.
            if (next[i].Days > 1) when += $" · {next[i].Days} days, until {next[i].End.ToString("M", Localizer.Culture)}";
            Assert.Equal(when, form.Upcoming.Items[i].SubItems[3].Text);
        }
    }

    [Fact]
    public void D5_HolidaysOfTheChosenYear()
    {
        using var form = new MainForm();
        form.YearBox.Value = 2025;
        // With the default choices there is one row per holiday, since the year has at least one
        // holiday to show.
        Assert.Equal(HolidayCalendar.GetHolidays(2025).Count, form.List.Items.Count);

        form.ChurchBoxes[2].Checked = true;
        // Box 5 is the saints' days. The test expects all six kind boxes, when checked, to equal
        // HolidayCategory.All.
        form.KindBoxes[5].Checked = true;
        var options = new HolidayOptions { Traditions = Tradition.Western | Tradition.OrthodoxOldCalendar, Categories = HolidayCategory.All };
        int count = HolidayCalendar.GetHolidays(2025, options).Count;
        Assert.Equal(count, form.List.Items.Count);
        Assert.Equal($"{count} holidays in 2025 · calculated on your computer, no internet needed · point at a holiday for details", form.Status.Text);

        // The old-calendar Christmas is 25 December 2024 in the Julian calendar, which is 7
        // January 2025. Its tip joins the liturgical name, the description and that Julian date
        // with newlines.
        var christmas = form.List.Items.Cast<ListViewItem>().First(i => i.SubItems[1].Text == "Christmas");
        Assert.Equal(["January 7", "Christmas", "Orthodox · old"], christmas.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
        Assert.Equal("Рождество Христово\nThe Nativity of Christ, on 25 December of the Julian calendar\nJulian: December 25, 2024", christmas.ToolTipText);
        // Advent lasts many days, so its first column shows a start and an end.
        var advent = form.List.Items.Cast<ListViewItem>().First(i => i.SubItems[1].Text == "Advent");
        Assert.Equal("November 30 – December 24", advent.Text);
    }

    [Fact]
    public void D6_ExportInTheWindowsLanguage()
    {
        Localizer.Save("de");
        using var form = new MainForm();
        form.YearBox.Value = 2025;
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ics");
        try
        {
            // Export is called directly, without the dialog. The calendar name and the summaries
            // follow Localizer.Current, which is German here.
            form.Export(path);
            string text = File.ReadAllText(path);
            Assert.Contains("X-WR-CALNAME:Christliche Feiertage 2025\r\n", text);
            Assert.Contains("SUMMARY:Weihnachten\r\n", text);
            // Splitting on the marker gives one more piece than there are events, so the file must
            // hold one event per row.
            Assert.Equal(form.List.Items.Count, text.Split(new[] { "BEGIN:VEVENT" }, StringSplitOptions.None).Length - 1);
            Assert.Equal("Gespeichert: " + path, form.Status.Text);
        }
        finally
        {
            File.Delete(path);
        }
    }

    [Fact]
    public void D7_ChangingTheLanguageReopensInPlace()
    {
        var bounds = new Rectangle(60, 70, 1000, 700);
        // There is no using here, because choosing a language closes the shown form, and closing
        // it disposes it.
        var form = new MainForm();
        form.Show();
        // The window is set while in its normal state, so ChangeLanguage records Bounds rather
        // than RestoreBounds.
        form.Bounds = bounds;
        // Setting SelectedItem fires SelectedIndexChanged, which saves German and closes the form.
        form.LanguageBox.SelectedItem = "Deutsch";

        Assert.True(form.LanguageChanged);
        Assert.True(form.IsDisposed);
        Assert.Equal(bounds, form.LastBounds);
        Assert.Equal(FormWindowState.Normal, form.LastState);
        Assert.Equal("de", ReadSavedLanguage());

        // As Program.Main reopens it.
        using var reopened = new MainForm { StartPosition = FormStartPosition.Manual, Bounds = form.LastBounds, WindowState = form.LastState };
        reopened.Show();
        Assert.Equal(bounds, reopened.Bounds);
        // The body panel is added first, and its first group is Today, now titled in German.
        Assert.Equal("Heute", reopened.Controls.OfType<TableLayoutPanel>().SelectMany(p => p.Controls.OfType<GroupBox>()).First().Text);
    }

    /// <summary>The language a new start of the program reads, from a fresh application domain.</summary>
    private static string ReadSavedLanguage()
    {
        var domain = AppDomain.CreateDomain("start", null, AppDomain.CurrentDomain.SetupInformation);
        try
        {
            // StoreCurrent runs inside the new domain, where Localizer's static state starts
            // afresh. It hands its value back through domain data.
            domain.DoCallBack(StoreCurrent);
            return (string)domain.GetData("current");
        }
        finally
        {
            // Unloading runs even when the callback throws, so no domain is left behind.
            AppDomain.Unload(domain);
        }
    }

    private static void StoreCurrent() => AppDomain.CurrentDomain.SetData("current", Localizer.Current);
}
