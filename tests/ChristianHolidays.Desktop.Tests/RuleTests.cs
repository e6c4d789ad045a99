/*
 * Checks the refusals that the jobs rely on. A last church box that cannot be cleared, a kind box
 * that ignores clicks, an export into a missing folder, and unknown language codes and keys.
 */
using System.Reflection;
using System.Windows.Forms;

namespace ChristianHolidays.Desktop.Tests;

/// <summary>The error paths and refusals that the program's jobs rest on.</summary>
public class RuleTests : IDisposable
{
    public RuleTests() => Localizer.Save("en");

    public void Dispose() => Localizer.Save("en");

    [Fact]
    public void ChoicesThatCannotBeCleared()
    {
        using var form = new MainForm();
        int count = form.List.Items.Count;
        // Clearing the only church makes OnChurchChanged check it again and set the status line.
        // The recheck reruns ShowAll, so the row count stays the same.
        form.ChurchBoxes[0].Checked = false;
        Assert.True(form.ChurchBoxes[0].Checked);
        Assert.Equal("Choose at least one church", form.Status.Text);
        Assert.Equal(count, form.List.Items.Count);

        // A click, as the mouse gives it: the saints' days come and go, Christmas and Easter stay.
        MethodInfo click = typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)!;
        // OnClick is protected, so reflection raises it as a mouse click would. The principal box
        // has AutoCheck off and does not toggle.
        click.Invoke(form.KindBoxes[5], [EventArgs.Empty]);
        Assert.True(form.KindBoxes[5].Checked);
        click.Invoke(form.KindBoxes[0], [EventArgs.Empty]);
        Assert.True(form.KindBoxes[0].Checked);
    }

    [Fact]
    public void ExportIntoAMissingFolderFails()
    {
        using var form = new MainForm();
        // The GUID folder does not exist, so the write fails and Export's catch sets the status.
        form.Export(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "holidays.ics"));
        Assert.Equal("The file couldn't be saved. Choose another folder.", form.Status.Text);
    }

    [Fact]
    public void LocalizerRefusalsAndFallbacks()
    {
        // Both codes are refused, and the language stays English. An unknown key comes back
        // unchanged.
        Localizer.Save("xx");
        Localizer.Save("DE");
        Assert.Equal("en", Localizer.Current);
        Assert.Equal("NoSuchKey", Localizer.Translate("NoSuchKey"));
        Localizer.Save("pl");
        Assert.Equal("Świąt w 2025 r.: 40 · obliczone na Twoim komputerze, bez internetu · najedź na święto, aby zobaczyć szczegóły",
            Localizer.Translate("Status", 2025, 40));
    }
}
