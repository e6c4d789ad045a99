using System.Windows.Forms;

namespace ChristianHolidays.Desktop;

/// <summary>
/// The start-up settings that .NET 6 and later generate as ApplicationConfiguration. Nothing
/// generates it on net48, so this supplies the same two calls for Program.Main.
/// </summary>
internal static class ApplicationConfiguration
{
    public static void Initialize()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
    }
}
