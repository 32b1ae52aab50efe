using System;
using System.IO;
using System.Linq;
using System.Security;
using System.Windows.Forms;

namespace SiteMonitor.Tests
{
    /// <summary>
    /// A new user's data folder with the given sites (name, URL, text to find) and settings, and
    /// the main window started on it.
    /// </summary>
    internal sealed class WindowRun : IDisposable
    {
        public readonly string Folder;
        public SiteMonitorWindow Window;

        public WindowRun(Preferences prefs, params string[][] sites)
        {
            var root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", root);
            Folder = Path.Combine(root, "String101");
            Directory.CreateDirectory(Folder);
            File.WriteAllText(SitesPath, "<SiteMonitor>" + string.Concat(sites.Select(site =>
                string.Format("<Site><String37>{0}</String37><String38>{1}</String38><String39>{2}</String39></Site>",
                    SecurityElement.Escape(site[0]), SecurityElement.Escape(site[1]), SecurityElement.Escape(site[2])))) + "</SiteMonitor>");
            if (prefs != null)
            {
                Preferences.Save(PrefsPath, prefs);
            }
        }

        public string SitesPath { get { return Path.Combine(Folder, "String98"); } }

        public string PrefsPath { get { return Path.Combine(Folder, "String103"); } }

        public ListView List { get { return Ui.Field<ListView>(Window, "sitesView"); } }

        public string[] Column(int index)
        {
            return List.Items.Cast<ListViewItem>().Select(item => item.SubItems[index].Text).ToArray();
        }

        /// <summary>
        /// Starts the window and waits for its first round of checks.
        /// </summary>
        public SiteMonitorWindow Start()
        {
            Window = new SiteMonitorWindow();
            Window.Show();
            WaitForRound();
            return Window;
        }

        public void WaitForRound()
        {
            Ui.WaitFor(() => Ui.Field<ToolStripStatusLabel>(Window, "statusLabel").Text.StartsWith("Last completed"));
            Ui.Field<ToolStripStatusLabel>(Window, "statusLabel").Text = string.Empty;
        }

        /// <summary>
        /// Runs a handler of the window, such as a menu item's click.
        /// </summary>
        public void Click(string handler)
        {
            Ui.Call(Window, handler, Window, EventArgs.Empty);
        }

        public void Select(int index)
        {
            List.Items[index].Selected = true;
        }

        public void Dispose()
        {
            if (Window != null)
            {
                Window.Dispose();
            }
        }
    }
}
