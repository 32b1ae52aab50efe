using System;
using System.Windows.Forms;

namespace SiteMonitor
{
    internal static class Program
    {
        /// <summary>
        /// Starts the window; the argument /hidden, which the start-up Run value ends with, starts
        /// it in the tray.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            AppState.StartHidden = Array.IndexOf(args, "/hidden") >= 0;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            var window = new SiteMonitorWindow();
            // siteMonitor_Shown minimises a /hidden start; under Mono a minimise made that late
            // does not hold, one made before the window shows does.
            if (AppState.StartHidden)
            {
                window.WindowState = FormWindowState.Minimized;
            }
            Application.Run(window);
        }
    }
}
