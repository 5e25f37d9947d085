/*
 * Runs the settings dialog as the main window for one session built with default settings.
 */
using System;
using System.Windows.Forms;

namespace Obsalin
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.Run(new FrmExpatriatesComEgyptSetting(new AppSession("expatriates-com-egypt", "expatriates.com Egypt", new AppSettings())));
        }
    }
}
