/*
 * Shows the main window repeatedly, opening a new one where the last one was whenever it closes
 * after a language change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ChristianHolidays.Desktop;

static class Program
{
    [STAThread]
    static void Main()
    {
        ApplicationConfiguration.Initialize();

        // Stays null until a window closes after a language change, so the first window keeps its
        // default position.
        Rectangle? lastBounds = null;
        FormWindowState lastState = FormWindowState.Normal;

        while (true)
        {
            var form = new MainForm();
            if (lastBounds != null)
            {
                form.StartPosition = FormStartPosition.Manual;
                form.Bounds = lastBounds.Value;
                form.WindowState = lastState;
            }

            Application.Run(form);

            if (form.LanguageChanged)
            {
                lastBounds = form.LastBounds;
                lastState = form.LastState;
                continue;
            }

            break;
        }
    }   
}
