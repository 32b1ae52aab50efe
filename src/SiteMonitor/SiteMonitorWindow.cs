/*
 * Main window of a site monitor: it keeps the list of sites in an XML-backed DataSet, shows them
 * in a ListView and checks them on a timer through a BackgroundWorker. The constructor only works
 * out file paths. Form1_Load then loads preferences and sites, applies the free limit, fills the
 * list and starts the timer. The first tick comes after 10 ms and later ticks every checkInterval
 * minutes. Each tick starts bwCheck, whose DoWork checks each enabled row with CheckWebsiteHost
 * and reports one CheckRecord per row; ProgressChanged, on the UI thread, updates the list, counts
 * consecutive failures per URL and, past the configured threshold, runs a program and sends SMS
 * and email. Edits go through FillList to refresh the view and WriteConfig to persist it, and a
 * user close saves the sites, layout and preferences.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Core;
using Localization;
using Microsoft.Win32;

#pragma warning disable 1591

namespace SiteMonitor
{
    public partial class SiteMonitorWindow : Form
    {

        #region Variables

	    /// <summary>
	    /// Win32 call used only by FlushMemory; passing -1 for both sizes asks Windows to trim the
	    /// process working set.
	    /// </summary>
	    [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        public static extern bool SetProcessWorkingSetSize(IntPtr procHandle,
            Int32 min, Int32 max);

        /// <summary>
        /// Name given to every DataSet created when the sites file is read or reread.
        /// </summary>
        private const string dataSetName = "SiteMonitor";
        /// <summary>
        /// Holds only a file name until the constructor combines it with appDataPath; readonly
        /// still allows that single reassignment in the constructor.
        /// </summary>
        private readonly string sitesPath = StringTable.GetString98();
        /// <summary>
        /// Set once in the constructor to a file inside appDataPath; Preferences.Load and
        /// Preferences.Save both use it.
        /// </summary>
        private readonly string prefsPath;

        // XML DataSet for web sites
        private DataSet dataSet;

        // Program preferences
        private Preferences prefs;

        // Log files folder
        private readonly string appDataPath;

        // Paid version or not
        private bool unlocked;

        /// <summary>
        /// Set by Form1_Load only when the sites file did not exist and was written from the
        /// defaults; siteMonitor_Shown reads it to offer starting with Windows.
        /// </summary>
        private bool firstTime;

        // Dictionary with the number of times a URL has failed
        private readonly Dictionary<string, int> failCount = new Dictionary<string, int>();

        // Dictionary with the last content from each URL
        private readonly Dictionary<string, string> lastContent = new Dictionary<string, string>();

        // Upgrade check thread
        private Thread upgradeThread;

        // Background thread
        private readonly object invokeLock = new object();

        // Application name and message box caption
        private static string SiteMonitorName { get { return StringTable.GetString101(); } }
        /// <summary>
        /// Caption for every message box the window shows.
        /// </summary>
        private static string MessageCaption { get { return StringTable.GetString20(); } }

        // Data set field names
        private static string UrlField { get { return StringTable.GetString38(); } }
        /// <summary>
        /// Column names in the first table of dataSet; since ReadXml builds columns from element
        /// names, these must match the element names in the sites XML.
        /// </summary>
        private static string DisplayNameField { get { return StringTable.GetString37(); } }
        private static string MatchField { get { return StringTable.GetString39(); } }
        /// <summary>
        /// These three flag columns are added by Form1_Load when a file has fewer than five
        /// columns, and are always read through Convert.ToBoolean.
        /// </summary>
        private static string DoChecksField { get { return StringTable.GetString40(); } }
        private static string DoEmailField { get { return StringTable.GetString41(); } }
        private static string DoSmsField { get { return StringTable.GetString42(); } }

        #endregion

        #region Constructor

        /// <summary>
        /// Only works out paths here; nothing is read from the sites or preference files until
        /// Form1_Load, which relies on sitesPath and prefsPath already being full paths.
        /// </summary>
        public SiteMonitorWindow()
        {
            // Initialise the form
            InitializeComponent();

            // When this app setting matches the StringTable value, ignoring case, data goes under
            // the folder named by a second app setting; if that is empty, it goes under a folder
            // named SiteMonitorName relative to the working directory. Otherwise the user's
            // roaming application data folder is used.
            var editionBy = ConfigurationManager.AppSettings[StringTable.GetString99()];
            if (editionBy != null && editionBy.Equals(StringTable.GetString11(), StringComparison.InvariantCultureIgnoreCase))
            {
                var appdata1 = ConfigurationManager.AppSettings[StringTable.GetString100()];
                if (!string.IsNullOrEmpty(appdata1))
                {
                    appDataPath = Path.Combine(appdata1, SiteMonitorName);
                }
                else
                {
                    appDataPath = SiteMonitorName;
                }
            }
            else
            {
                var appdata = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                appDataPath = Path.Combine(appdata, SiteMonitorName);
            }
            // The folder must exist before Form1_Load writes the default sites file into it.
            if (!Directory.Exists(appDataPath))
            {
                Directory.CreateDirectory(appDataPath);
            }
            try
            {
                // Backups made on each close pile up as *.xml.old files; once more than 50 exist,
                // all of them are deleted, not only the oldest. Any I/O error is ignored so
                // startup goes on.
                var files = Directory.GetFiles(appDataPath, "*.xml.old");
                if (files.Length > 50)
                {
                    foreach (var f in files)
                    {
                        File.Delete(f);
                    }
                }
            }
            catch
            {
            }
            sitesPath = Path.Combine(appDataPath, sitesPath);
            prefsPath = Path.Combine(appDataPath, StringTable.GetString103());
        }


        #endregion

        #region Events

        // Called when the window is loaded. All variables should be loaded before now
        private void Form1_Load(object sender, EventArgs e)
        {
            // If there is not sites.xml: create it with the default sites
            if (!File.Exists(sitesPath))
            {
                // A missing sites file is written from MailHelper.defaultSites, and firstTime is
                // set so siteMonitor_Shown asks about starting with Windows.
                StreamWriter sw = new StreamWriter(sitesPath);
                sw.Write(MailHelper.defaultSites);
                sw.Close();
                firstTime = true;
            }

            // Load the preferences
            prefs = Preferences.Load(prefsPath);
            
            // Restore the window size
            if (prefs.sizex > 0 && prefs.sizey > 0)
            {
                // Zero or negative sizes count as never saved and leave the designer size in
                // place.
                Size = new Size(prefs.sizex, prefs.sizey);
            }
            
            // Restore the window position
            if (prefs.topx > -1 && prefs.topy > -1)
            {
                // Only non-negative coordinates are restored, matching Form1_Closing, which saves
                // them only when both are non-negative.
                Location = new Point(prefs.topx, prefs.topy);
            }

            // Restore the list column sizes
            if (prefs.col1size > 10) statusColumnHeader.Width = prefs.col1size;
            // Widths of 10 or less are ignored. col2size belongs to the URL column and col3size to
            // the name column, the same pairing Form1_Closing uses when saving.
            if (prefs.col2size > 10) urlColumnHeader.Width = prefs.col2size;
            if (prefs.col3size > 10) nameColumnHeader.Width = prefs.col3size;
            if (prefs.col4size > 10) matchColumnHeader.Width = prefs.col4size;
            
            // Setup the network settings
            SiteCheck.Timeout = prefs.timeout;

            // Setup the options for file saving
            if (string.IsNullOrEmpty(prefs.logFolder))
            {
                // An empty log folder preference falls back to a Logs folder under appDataPath;
                // the value stays in prefs and is saved with them on close.
                prefs.logFolder = Path.Combine(appDataPath, "Logs");
            }
            if (!Directory.Exists(prefs.logFolder))
            {
                Directory.CreateDirectory(prefs.logFolder);
            }

            // Load the sites
            try
            {
                // Load the sites from the xml file
                dataSet = new DataSet(dataSetName);
                // If the file cannot be parsed, it is deleted, replaced by the default sites and
                // read again; a failure on that second read is not caught here.
                dataSet.ReadXml(sitesPath);
            }
            catch
            {
                File.Delete(sitesPath);
                StreamWriter sw = new StreamWriter(sitesPath);
                sw.Write(MailHelper.defaultSites);
                sw.Close();
                dataSet = new DataSet(dataSetName);
                dataSet.ReadXml(sitesPath);
            }
            // A file that parses but yields no table is renamed with a tick-count suffix and
            // .xml.old, then replaced by the defaults, so Tables[0] can be used below.
            if(dataSet.Tables == null || dataSet.Tables.Count == 0)
            {
                dataSet.Dispose();
                dataSet = null;
                File.Move(sitesPath, sitesPath + DateTime.Now.Ticks + ".xml.old");
                File.Delete(sitesPath);
                MessageBox.Show(@"The configuration was invalid and has been automatically fixed.");
                StreamWriter sw = new StreamWriter(sitesPath);
                sw.Write(MailHelper.defaultSites);
                sw.Close();
                dataSet = new DataSet(dataSetName);
                dataSet.ReadXml(sitesPath);
            }

            // If the dataset does not contain flags for checking, email or sms then add them
            if (dataSet.Tables[0].Columns.Count < 5)
            {
                // Files with fewer than five columns lack the flag columns; all three are added as
                // Boolean and set true for every row, then the file is written and read back into
                // a new DataSet.
                dataSet.Tables[0].Columns.Add(DoChecksField, Type.GetType("System.Boolean"));
                dataSet.Tables[0].Columns.Add(DoEmailField, Type.GetType("System.Boolean"));
                dataSet.Tables[0].Columns.Add(DoSmsField, Type.GetType("System.Boolean"));
                foreach (DataRow row in dataSet.Tables[0].Rows)
                {
                    row[DoChecksField] = true;
                    row[DoEmailField] = true;
                    row[DoSmsField] = true;
                }
                dataSet.WriteXml(sitesPath);
                dataSet = new DataSet(dataSetName);
                dataSet.ReadXml(sitesPath);
            }

            try
            {
                // A truncate value of zero turns this off. Otherwise it is a size in megabytes:
                // with 5, any .csv or .log file over 5 * 1024 * 1024 = 5,242,880 bytes is renamed
                // by appending .xml.old, replacing an earlier file of that name.
                if (prefs.truncate > 0)
                {
                    var files = Directory.GetFiles(prefs.logFolder);
                    foreach (var file in files)
                    {
                        var ext = Path.GetExtension(file);
                        if (ext == ".csv" || ext == ".log")
                        {
                            var fi = new FileInfo(file);
                            if (fi.Length > prefs.truncate * 1024 * 1024)
                            {
                                if (File.Exists(file + ".xml.old"))
                                {
                                    File.Delete(file + ".xml.old");
                                }
                                File.Move(file, file + ".xml.old");
                            }    
                        }
                    }
                }
            }
            catch { }

            // Check if it is the unlocked version
            try
            {
                // The stored code is decoded and validated by MessageCodec, and any exception
                // leaves unlocked false. unlocked then gates the site limit, SMS alerts and the
                // graph.
                if (!string.IsNullOrEmpty(prefs.unlock))
                {
                    var html = MessageCodec.Decode(prefs.unlock);
                    unlocked = MessageCodec.IsValid(html);
                }
            }
            catch
            {
                unlocked = false;
            }
            
            // Check if it always is on top
            TopMost = prefs.alwaysOnTop;
            // When this changes the menu's check state, CheckedChanged fires and writes the same
            // value back to prefs and TopMost.
            alwaysOnTopMenuItem.Checked = prefs.alwaysOnTop;

            // Do various setup
            LimitFree(true);
            // LimitFree runs before FillList so the check boxes reflect any rows it switched off.
            FillList();

            if (prefs.ssl3)
            {
                // SSL 3.0 alone when the preference asks for it, otherwise TLS 1.0, 1.1 and 1.2
                // together; this is a process-wide setting for later requests, and
                // preferencesMenuItem_Click applies the same choice after edits.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3;
            }
            else
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            }
            // A 10 ms interval makes the first check start almost at once; timer_Tick then
            // switches to the configured interval because this value is below 1000.
            timer.Interval = 10;
            timer.Enabled   = true;
            timer.Start();

            if (prefs.checkUpdates)
            {
                // CheckUpdates runs on its own thread so its 15 second wait and web request do not
                // block the UI; Form1_Closing aborts it if it is still alive.
                upgradeThread = new Thread(CheckUpdates);
                upgradeThread.Start();
            }

            // Forced, so the working set is trimmed after startup on both 32-bit and 64-bit
            // processes.
            FlushMemory(true);
            
        }

        // Called when the window is closed
        private void Form1_Closing(object sender, FormClosingEventArgs e)
        {
            // If the user really wants to close the application
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Only a close by the user asks for confirmation and saves state, and answering No
                // cancels the close. Other close reasons skip straight to stopping the update
                // thread.
                if (MessageBox.Show(this,
                    @"Are you sure you want to exit Site Monitor?",
                    MessageCaption,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
                try
                {
                    // A timestamped backup of the current sites file is made before WriteConfig
                    // replaces it; these are the *.xml.old files the constructor prunes.
                    File.Copy(sitesPath, sitesPath + DateTime.Now.Ticks + ".xml.old");
                }
                catch { }
                
                // Save the current configuration
                WriteConfig();

                // Save the window position, size, column sizes
                if (Location.X >= 0 && Location.Y >= 0)
                {
                    // Size and location are saved only when the window sits at non-negative
                    // coordinates, which keeps out the large negative position Windows gives a
                    // minimised window.
                    if (Size.Width >= 0)
                    {
                        prefs.sizex = Size.Width;
                    }
                    if (Size.Height >= 0)
                    {
                        prefs.sizey = Size.Height;
                    }
                    prefs.topx = Location.X;
                    prefs.topy = Location.Y;
                }
                // Column widths are saved in every case; Form1_Load ignores values of 10 or less.
                prefs.col1size = statusColumnHeader.Width;
                prefs.col2size = urlColumnHeader.Width;
                prefs.col3size = nameColumnHeader.Width;
                prefs.col4size = matchColumnHeader.Width;

                // Save the preferences
                Preferences.Save(prefsPath, prefs);
            }

            // Abort the upgrade thread if it is still running
            try
            {
                if (upgradeThread != null && upgradeThread.IsAlive)
                {
                    upgradeThread.Abort();
                }
            }
            catch { }

        }

        // Exit the application
        private void exitMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        // Called when the user selects add a url site
        private void addURLMenuItem_Click(object sender, EventArgs e)
        {
            // Show the add url dialog
	        if (AddURL.ShowAddURL(dataSet, prefs.alwaysOnTop))
	        {
		        // LimitFree runs first so a newly added site past the free limit is switched off
		        // before the list is rebuilt and the file written.
		        LimitFree(true);
		        FillList();
		        WriteConfig();
	        }
	    }

        // Add a site from the file menu
        private void addSiteMenuItem_Click(object sender, EventArgs e)
        {
            addURLMenuItem_Click(sender, e);
        }

	    #region DeleteURL_Menu

	    /// <summary>
	    /// Removes the selected site from dataSet and rebuilds the list; the row is found by the
	    /// URL stored in the list item's Tag.
	    /// </summary>
	    private void deleteURLMenuItem_Click(object sender, EventArgs e)
        {
	        // Make sure that some thing is selected
	        if (sitesView.SelectedItems.Count == 0)
	        {
		        ShowError();
		        return;
	        }
	        // A list with a single item blocks deletion, so Tables[0] always keeps at least one
	        // row through this path.
	        if (sitesView.Items.Count == 1)
	        {
				MessageBox.Show(this,
					@"You cannot delete the last site. You have to have at least one site so that Site Monitor does not crash.", 
					MessageCaption,
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
	        }

			var url = (string)sitesView.SelectedItems[0].Tag;

	        // Ask the user if he really wants to delete the url
	        if (MessageBox.Show(this,
				@"Are you sure you want to delete the URL?" + url,
				MessageCaption,
				MessageBoxButtons.YesNoCancel,
				MessageBoxIcon.Question) == DialogResult.Yes)
	        {
				// The loop does not stop at the first match, so when several rows share the URL
				// the last one is removed.
				DataRow delRow = null;
				foreach (DataRow row in dataSet.Tables[0].Rows)
				{
					if ((string) row[UrlField] == url)
					{
						delRow = row;
					}
				}
		        if (delRow != null)
		        {
			        dataSet.Tables[0].Rows.Remove(delRow);
		        }
		        FillList();
	        }
	    }

	    #endregion


	    #region EditURL_Menu, GoToURL_Menu

	    /// <summary>
	    /// Finds the row for the selected URL, again keeping the last match, and opens AddURL on
	    /// it; the file is written and the list rebuilt only when the dialog returns true.
	    /// </summary>
	    private void editURLMenuItem_Click(object sender, EventArgs e)
        {
	        // make sure that something is selected
	        if (sitesView.SelectedItems.Count == 0)
	        {
		        ShowError();
		        return;
	        }

	        var url = (string) sitesView.SelectedItems[0].Tag;
			DataRow editRow = null;
			foreach (DataRow row in dataSet.Tables[0].Rows)
			{
				if (GetFieldText(row, UrlField) == url)
				{
					editRow = row;
				}
			}

	        if (editRow != null && AddURL.ShowAddURL(editRow, dataSet, prefs.alwaysOnTop))
	        {
		        WriteConfig();
		        FillList();
	        }
	    }

	    /// <summary>
	    /// Returns a field as text, with an empty string for null, DBNull or any exception such as
	    /// a missing column. Callers compare URLs through it, so a row without a URL never matches
	    /// a non-empty Tag.
	    /// </summary>
	    internal static string GetFieldText(DataRow row, string field)
	    {
		    try
		    {
			    var value = row[field];

			    if (value == null)
				    return string.Empty;

				if (value == DBNull.Value)
				    return string.Empty;

				return value.ToString();
		    }
		    catch (Exception)
		    {
			    return string.Empty;
		    }
	    }

	    #endregion

        // Show the preferences
        #region PreferencesMenuItem

	    private void preferencesMenuItem_Click(object sender, EventArgs e)
        {
            // After an accepted dialog, the TLS choice, timeout and check interval take effect at
            // once and prefs are saved. The timer is restarted so the new interval counts from
            // now: checkInterval 5 gives 5 * 60 * 1000 = 300,000 ms.
            if (Pref.ShowPrefs(ref prefs, unlocked, prefs.alwaysOnTop))
            {
	            ServicePointManager.SecurityProtocol = prefs.ssl3 ? SecurityProtocolType.Ssl3 : SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
	            Preferences.Save(prefsPath, prefs);

	            SiteCheck.Timeout = prefs.timeout;
	            try
	            {
		            timer.Stop();
		            timer.Interval = prefs.checkInterval * 60 * 1000;
		            timer.Start();
	            }
	            catch
	            {
	            }
            }
        }

	    #endregion


	    #region About

	    private void aboutMenuItem_Click(object sender, EventArgs e)
	    {
			// The dialog follows the always-on-top setting so it is not hidden behind the main
			// window.
			var f = new About();
			f.TopMost = prefs.alwaysOnTop;
		    f.ShowDialog();
	    }

	    #endregion


	    /// <summary>
	    /// Runs after Form1_Load, so firstTime is already known here.
	    /// </summary>
	    private void siteMonitor_Shown(object sender, EventArgs e)
        {
            // Ask the user if we should run start up with windows
            if (firstTime && MessageBox.Show(this,
                @"Do you want Site Monitor to start automatically every time Windows starts?", MessageCaption,
                 MessageBoxButtons.YesNoCancel,
                 MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Adds a per-user Run entry with the /hidden argument, but leaves any existing
                // entry under the same name untouched.
                RegistryKey reg = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run", true);
                if (reg.GetValue(SiteMonitorName) == null)
                {
                    reg.SetValue(SiteMonitorName, Application.ExecutablePath + " /hidden");
                }
                reg.Close();
            }
            // Check if we should hide on startup
            if (AppState.StartHidden)
            {
                // Minimising raises SizeChanged, whose handler hides the window, so a hidden start
                // leaves only the tray icon.
                WindowState = FormWindowState.Minimized;
            }
        }

        // When the user clicks the test button manually test the URL
        private void testButton_Click(object sender, EventArgs e)
        {
            // Make sure that some thing is selected
            if (sitesView.SelectedItems.Count == 0)
            {
                ShowError();
                return;
            }

			// Runs one check on the UI thread, so the window waits until it finishes. The match
			// text comes from the first row with the selected URL.
			var url = (string) sitesView.SelectedItems[0].Tag;

            // Find the URL
            var match = String.Empty;
            foreach (DataRow row in dataSet.Tables[0].Rows)
			{
	            if ((string) row[UrlField] == url)
				{
		            match = (string) row[MatchField];
		            break;
				}
			}

	        TimeSpan ts;
            string content;
            int code;
		    var result = CheckWebsiteHost(new SiteCheck(), url, match, out ts, out content, out code);
		    
            // Failed and NoMatch get a warning icon; any other result keeps the information icon.
            var ic = MessageBoxIcon.Asterisk;
            switch (result)
            {
                case WebCheckResult.Failed:
                    ic = MessageBoxIcon.Warning;
                    break;
                case WebCheckResult.NoMatch:
                    ic = MessageBoxIcon.Warning;
                    break;
            }

            var msg = string.Format(@"The site {0} responded with a check status of {1}.", url, result);
            MessageBox.Show(this, msg, MessageCaption, MessageBoxButtons.OK, ic);

            // Updates the selected row the same way bwCheck_ProgressChanged does: result name in
            // column 0, image 1, 2 or 3 for OK, NoMatch or Failed, elapsed time in column 4 and
            // status code in column 5. failCount and lastContent are not touched.
            var item = sitesView.SelectedItems[0];
            item.SubItems[0].Text = result.ToString();
            switch (result)
            {
                case WebCheckResult.OK:
					item.ImageIndex = 1;
                    break;
                case WebCheckResult.Failed:
                    item.ImageIndex = 3;
                    break;
                case WebCheckResult.NoMatch:
                    item.ImageIndex = 2;
                    break;
            }

			item.SubItems[4].Text = ts.TotalMilliseconds + " ms";
			item.SubItems[5].Text = code.ToString();
        }

        // Delete all log files in the log folder
        private void clearLogsMenuItem_Click(object sender, EventArgs e)
        {
            // Deletes only .log and .csv files in SiteLog.FolderPath, which timer_Tick sets before
            // each round; if it is null or empty nothing is deleted.
            if (MessageBox.Show(this,
                StringTable.GetString126(),
                MessageCaption,
                MessageBoxButtons.YesNoCancel,
                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (string.IsNullOrEmpty(SiteLog.FolderPath))
                {
                    return;
                }
                foreach (var file in Directory.GetFiles(SiteLog.FolderPath))
                {
                    if (file.EndsWith(".log"))
                    {
                        File.Delete(file);
                    }
                    else if (file.EndsWith(".csv"))
                    {
                        File.Delete(file);
                    }
                }
            }
        }

        // Open the log folder in the explorer
        private void openLogFolderMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start(SiteLog.FolderPath);
        }

        // Clicking on the tray icon opens the Site Monitor window
        private void notifyIcon_MouseClick(object sender, MouseEventArgs e)
        {
            // Any click on the tray icon, and the tray menu's show item, go through
            // notifyIcon_DoubleClick to restore the window.
            notifyIcon_DoubleClick(sender, null);
        }

        // Show this window
        private void showWindowMenuItem_Click(object sender, EventArgs e)
        {
            notifyIcon_DoubleClick(sender, null);
        }

        // Exit from the context menu - <exit> button on the tray context menu
        private void exitWindowMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

		// When the user minimises Site Monitor hide it from the taskbar
		private void Form1_Resize(object sender, EventArgs e)
		{
			// Hiding on minimise takes the window off the taskbar; the tray icon is then the way
			// back.
			if (WindowState == FormWindowState.Minimized)
				Hide();
		}

        // Show and restore the window
        private void notifyIcon_DoubleClick(object sender, EventArgs e)
        {
            // Show comes before the state change so a hidden window becomes visible; it is then
            // restored to Normal, shown again and focused.
            Show();
            if (WindowState == FormWindowState.Minimized)
            {
                WindowState = FormWindowState.Normal;
            }
            Show();
            Focus();
        }

	    // When the user clicks the tray icon - show the window
	    private void notifyIcon_Click(object sender, EventArgs e)
	    {
		    notifyIcon_DoubleClick(sender, e);
	    }

        // Open the website from the status bar link
        private void websiteStatusLabel_Click(object sender, EventArgs e)
        {
            Process.Start(StringTable.GetString17());
            MessageBox.Show(this, StringTable.GetString127(), MessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // Open the help
        private void helpContentsMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start(StringTable.GetString16());
        }

        // Open the website
        private void websiteMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start(StringTable.GetString17());
        }

        // When the user double clicks a site: load the URL in the browser
	    private void sitesView_DoubleClick(object sender, EventArgs e)
        {
            if (sitesView.SelectedItems.Count == 0)
            {
                ShowError();
                return;
            }

            var url = (string)sitesView.SelectedItems[0].Tag;
            if (string.IsNullOrEmpty(url))
                return;

            if (url.StartsWith("http://", StringComparison.InvariantCultureIgnoreCase) || url.StartsWith("https://", StringComparison.InvariantCultureIgnoreCase))
            {
                try
                {
                    Process.Start(url);
                }
                catch (Exception)
                {
                    MessageBox.Show(this, @"Could not open the website", MessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        // Show the tool strip
        private void infoBarMenuItem_Click(object sender, EventArgs e)
        {
            // Toggles the toolbar; the state is not kept in prefs.
            toolStrip1.Visible = !toolStrip1.Visible;
        }

        #region SortMenu
        /// <summary>
        /// Each sort item sets Sorting and a ListItemComparer built from a column number, the data
        /// set and an ascending flag; Sort reorders only the view, never dataSet or the file.
        /// </summary>
        private void sortByCurrStatusMenuItem_Click(object sender, EventArgs e)
        {
            sitesView.Sorting = SortOrder.Ascending;
            sitesView.ListViewItemSorter = new ListItemComparer(1, dataSet, true);
            sitesView.Sort();
        }

        private void sortByURLMenuItem_Click(object sender, EventArgs e)
        {
            sitesView.Sorting = SortOrder.Ascending;
            sitesView.ListViewItemSorter = new ListItemComparer(2, dataSet, true);
            sitesView.Sort();
        }

        private void sortByOriginalOrderMenuItem_Click(object sender, EventArgs e)
        {
            // Drops the custom comparer and rebuilds the items from dataSet in table order.
            sitesView.ListViewItemSorter = null;
            FillList();
        }

        private void sortByCurrStatusDescMenuItem_Click(object sender, EventArgs e)
        {
            sitesView.Sorting = SortOrder.Descending;
            sitesView.ListViewItemSorter = new ListItemComparer(1, dataSet, false);
            sitesView.Sort();
        }

        private void sortByURLDescMenuItem_Click(object sender, EventArgs e)
        {
            sitesView.Sorting = SortOrder.Descending;
            sitesView.ListViewItemSorter = new ListItemComparer(2, dataSet, false);
            sitesView.Sort();
        }

        #endregion

        private void alwaysOnTopMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            // Changing the menu check updates prefs, so the choice is saved on close, and applies
            // it to the window straight away.
            prefs.alwaysOnTop = alwaysOnTopMenuItem.Checked;
            TopMost = prefs.alwaysOnTop;
        }

	    private void exportMenuItem_Click(object sender, EventArgs e)
	    {
			// Writes one tab-separated line per row: URL, display name, and the match text, or
			// None when it is empty.
			var dlg = new SaveFileDialog
			{
				DefaultExt = ".txt",
				Filter = @"Text Files(*.txt)|*.txt"
			};
		    if (dlg.ShowDialog()== DialogResult.OK)
				using (var stream = File.CreateText(dlg.FileName))
				{
					foreach (DataRow row in dataSet.Tables[0].Rows)
					{
						var url = GetFieldText(row, UrlField);
						var urlname = GetFieldText(row, DisplayNameField);
						var extracheck = GetFieldText(row, MatchField);
						if (string.IsNullOrEmpty(extracheck))
						    extracheck = "None";

						stream.WriteLine("{0}\t{1}\t{2}", url, urlname, extracheck);
					}
					stream.Close();
				}
	    }

        #region Timer, Bgworker events

        // Timer ticked - time to do stuff
        private void timer_Tick(object sender, EventArgs e)
        {
			lock (invokeLock)
			{
				// The 10 ms start interval from Form1_Load is below 1000, so the first tick
				// replaces it with checkInterval minutes; later ticks keep that value.
				if (timer.Interval < 1000)
				{
					timer.Interval = prefs.checkInterval * 60 * 1000;
				}

				// Only perform check if the background worker isn't busy
				if (bwCheck.IsBusy)
					return;

				// Check if there is a network connection
				if (!INetState.IsConnectedToInternet())
				{
					statusLabel.Text = @"No internet connection";
					// Dont check anything
					return;
				}

				// Check we can connect to the control host if set
				if (!string.IsNullOrWhiteSpace(prefs.controlHostCheck) && !INetState.IsConnectedToInternet(prefs.controlHostCheck))
				{
					statusLabel.Text = @"No connection to control host";
					// Dont check anything
					return;
				}

				// Ok, we are connected so just check the URLs
				progressBar.Style = ProgressBarStyle.Marquee;
				// SiteLog reads its folder from this static, so it is set before the worker writes
				// any log; statusLabel2 is cleared so it shows only errors from this round.
				SiteLog.FolderPath = prefs.logFolder;
				// Indicate that the worker has done nothing
				statusLabel2.Text = string.Empty;
				// Reached only while the worker is idle, since RunWorkerAsync throws if called
				// while it is busy.
				bwCheck.RunWorkerAsync();
			}
		}

        // Background worker thread
        private void bwCheck_DoWork(object sender, DoWorkEventArgs e)
        {
			// Create a string build of the content if the site did not match
            StringBuilder sb = new StringBuilder();

            // Create the logfile if not using individual logs
            SiteLog s = null;

            // With a shared log, one SiteLog is opened for the whole round and closed after the
            // loop; with individual logs, a SiteLog per site is opened and closed inside the loop.
            if (!prefs.individualLog)
            {
                s = new SiteLog(SiteMonitorName, true, prefs.csvLogs);
            }

            // Create the site checker
            SiteCheck sitecheck = new SiteCheck(AppState.UserAgent);
            
            // Go through all the URLs and check them
            for (var i = 0; i < dataSet.Tables[0].Rows.Count; i++)
            {

                // Rows with no URL or with the check flag off are skipped and produce no report,
                // so their list entries keep their last status.
                var row = dataSet.Tables[0].Rows[i];
                if (row == null)
                {
                    continue;
                }

                // Read the URL fields in the XML file
                var url = GetFieldText(row, UrlField);

                if (string.IsNullOrWhiteSpace(url))
                {
                    continue;
                }
                if(!Convert.ToBoolean(row[DoChecksField]))
                {
                    continue;
                }

                // Defaults carried into the report when the check throws: no content, code -1 and
                // zero elapsed time.
                var content   = String.Empty;
                var code = -1;
                var ts = new TimeSpan();
				WebCheckResult result;
                try
                {
                    result = SiteMonitorWindow.CheckWebsiteHost(sitecheck, url, GetFieldText(row, MatchField), out ts, out content, out code);

                    // Log the results
                    if (prefs.individualLog)
                    {
                        s = new SiteLog(GetFieldText(row, DisplayNameField), prefs.csvLogs);
                    }
                    if (prefs.individualLog)
                    {
                        s.Write(result, ts.TotalMilliseconds, code);
                    }
                    else
                    {
                        s.Write(GetFieldText(row, DisplayNameField), result, ts.TotalMilliseconds, code);
                    }
                    if (prefs.individualLog)
                    {
                        s.Close();
                    }
                    // Store the result
                    lock (lastContent)
                    {
						// lastContent is locked because this worker thread writes it while
						// showLastContentMenuItem_Click reads it on the UI thread.
						if (lastContent.ContainsKey(url))
							lastContent[url] = content;
	                    else
		                    lastContent.Add(url, content);
					}
				}
				catch (Exception)
				{
					// Any exception from checking or logging is reported as Failed, and
					// lastContent then keeps its previous value for this URL.
					result = WebCheckResult.Failed;
				}

				// Every record carries the same StringBuilder, which bwCheck_ProgressChanged fills
				// with failure lines for the end-of-round summary.
				var record = new CheckRecord
				{
					Log = sb,
					Elapsed = ts,
					Result = result,
					Address = url,
					Label = GetFieldText(row, DisplayNameField),
					Row = row,
					StatusCode = code
				};

                // Update the UI
				bwCheck.ReportProgress(1, record);
            }
            sitecheck.Dispose();

            // Update UI one last time to reset
            var r = new CheckRecord
            {
                Log = sb,
                Result = WebCheckResult.OK
            };
            // The closing report has no Address, which sends ProgressChanged to its summary
            // branch; it is reported after every per-site record, so the summary sees all failure
            // lines.
            bwCheck.ReportProgress(100, r);

            if (!prefs.individualLog)
            {
                s.Close();
            }

        }

        // Updates UI
        private void bwCheck_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
	        // Runs on the UI thread for each report. A record with an Address updates that site; a
	        // record without one is the end-of-round summary.
	        var record = (CheckRecord) e.UserState;
			var res = record.Result;
			var sb = record.Log;
			var ts = record.Elapsed;
			var url = record.Address;

            if (!string.IsNullOrEmpty(url))
            {

				// Update the list first
	            foreach (ListViewItem item in sitesView.Items)
	            {
		            // Every list item whose Tag equals the URL is updated, so duplicate entries
		            // show the same result.
		            if ((string) item.Tag == url)
		            {
			            item.SubItems[0].Text = res.ToString();
			            switch (res)
			            {
				            case WebCheckResult.OK:
					            item.ImageIndex = 1;
					            break;
				            case WebCheckResult.Failed:
					            item.ImageIndex = 3;
					            break;
				            case WebCheckResult.NoMatch:
					            item.ImageIndex = 2;
					            break;
			            }

			            item.SubItems[4].Text = ts.TotalMilliseconds + " ms";
			            item.SubItems[5].Text = record.StatusCode.ToString();
		            }
	            }

	            // Update the status bar
	            statusLabel.Text = @"Checking " + url + @"...." + res;

                try
                {
                    
                    // Check the result
                    if (res == WebCheckResult.OK)
                    {
                        // An OK result resets the consecutive failure count to zero and stops
                        // here, so no alert or summary line is produced.
                        if (!failCount.ContainsKey(url))
                        {
                            failCount.Add(url, 0);
                        }
                        else
                        {
                            failCount[url] = 0;
                        }
                        return;
                    }
	                var siteName = record.Label;
	                // Each failure adds a line for the balloon shown at the end of the round, and
	                // beeps when that preference is on.
	                sb.AppendFormat("\r\nWebsite '{0}' is down, status '{1}'", siteName, res.ToString());
	                if (prefs.beepFailure)
		                Console.Beep();

                    // Check if we have to do something when the site fails an internet check
                    if (!failCount.ContainsKey(url))
                    {
                        // A URL not yet in failCount starts at 1 and returns. With failureAfter 2,
                        // failures one and two only count; the third makes the count 3, which
                        // exceeds 2, and the alerts below run. Every later failure alerts too
                        // until an OK result resets the count.
                        failCount.Add(url, 1);
                        return;
                    }
                    failCount[url]++;
                    if (failCount[url] <= prefs.failureAfter)
                    {
                        return;
                    }

                    // Run the executable
                    try
                    {
                        if (!string.IsNullOrEmpty(prefs.exec))
                        {
                            var param = "\"" + siteName + "\"";
                            // The external program gets the site name in double quotes as its
                            // single argument; a start error is only traced.
                            Process.Start(prefs.exec, param);
                        }
                    }
                    catch (Exception ex)
                    {
                        Trace.WriteLine("sitemon exec error: " + ex.Message);
                    }

                    // Send the SMS failure message
                    if (unlocked && prefs.sms && Convert.ToBoolean(record.Row[DoSmsField]))
                    {
	                    // SMS needs unlocked, the SMS preference and the row's SMS flag. Messages
	                    // are throttled per site name: if one was sent within the last hour this
	                    // one is skipped, otherwise the old timestamp is dropped and a new one
	                    // stored only when sending succeeds.
	                    var sendSMS = true;
	                    var name = siteName;
	                    lock (SMSGateway.lastSMS)
	                    {
		                    if (SMSGateway.lastSMS.ContainsKey(name))
		                    {
			                    var n = DateTime.Now;
			                    if (n.Subtract(new TimeSpan(1, 0, 0)) < SMSGateway.lastSMS[name])
			                    {
				                    sendSMS = false;
			                    }
			                    else
			                    {
				                    SMSGateway.lastSMS.Remove(name);
			                    }
		                    }
		                    if (sendSMS)
		                    {
			                    var pass = Cipher.Decrypt(prefs.smsPass, StringTable.GetString137());

			                    var msg = string.Format("{0} is {1}.", name, res.ToString());
			                    ISMSGateway gateway = null;
					            // Provider 1 gets the decrypted password and smsAPIID; any other
					            // value uses the default gateway with smsRes1 and smsRes2 in those
					            // argument positions.
					            switch(prefs.smsProvider)
						        {
						            case 1:
							            gateway = new SMSG_Clickatell();
							            break;
						            default:
							            gateway = new SMSG_BudgetSMS();
							            break;
						        }
			                    var sent = false;
					            if (prefs.smsProvider == 1)
					            {
						            sent = gateway.SendSMS(prefs.smsUser, pass, prefs.smsAPIID, prefs.smsTo, msg);
					            }
					            else
					            {
									sent = gateway.SendSMS(prefs.smsUser, prefs.smsRes1, prefs.smsRes2, prefs.smsTo, msg);
					            }

			                    if (sent)
			                    {
				                    SMSGateway.lastSMS.Add(name, DateTime.Now);
			                    }
		                    }
	                    }
                    }

                    // Send out an email to the specified email address
                    if (!string.IsNullOrEmpty(prefs.emailAddrTo) && Convert.ToBoolean(record.Row[DoEmailField]))
                    {
	                    // Email needs a recipient and the row's email flag; unlike SMS it has no
	                    // throttle, so each alerting failure sends one.
	                    var emailmsg = string.Format(
		                    "On {0} the url {1} with server name {2} failed the test with {3}.\r\n\r\nYou should look into this.",
		                    DateTime.Now, url, siteName, res.ToString());

						// The numeric preference is cast to EmailPorto; a value outside the known
						// members reaches the default branch and throws.
						var ep = (EmailPorto)prefs.emailporto;

						switch (ep)
			            {
							// Send via SMTP
							case EmailPorto.SMTP:
				                // A missing server or sender skips sending without a message; a
				                // failed send throws so its text ends up in statusLabel2.
				                if (!string.IsNullOrEmpty(prefs.smtpServer) && !string.IsNullOrEmpty(prefs.emailAddrFrom))
				                {
					                string result2;
					                if (!MailHelper.SendMail(emailmsg, prefs.smtpServer, prefs.emailAddrTo, prefs.emailAddrFrom,
						                prefs.emailssl, out result2))
						                throw new ApplicationException("Failed to send email: " + result2);
				                }
				                break;
							case EmailPorto.SMTPCred:
								if (!string.IsNullOrEmpty(prefs.smtpServer) && !string.IsNullOrEmpty(prefs.emailAddrFrom))
								{
									var pass = Cipher.Decrypt(prefs.emailpass, StringTable.GetString137());
					                string result2;
					                if (!MailHelper.SendMailWithCredentials(emailmsg, prefs.smtpServer, prefs.emailAddrTo, prefs.emailAddrFrom, prefs.emailuser, pass, prefs.emailssl, out result2))
						                throw new ApplicationException("Failed to send email: " + result2);
				                }
								break;
							// Send via Google mail server
				            case EmailPorto.GMAIL:
				                // Sends only when both the user name and the stored password are
				                // set.
				                if (!string.IsNullOrEmpty(prefs.emailuser) && 
									!string.IsNullOrEmpty(prefs.emailpass))
				                {
					                var pass = Cipher.Decrypt(prefs.emailpass, StringTable.GetString137());
					                string result2;
						            if (!GmailSender.Send(prefs.emailuser, pass, prefs.emailAddrTo, "Web site failure",
							            emailmsg, out result2))
							            throw new ApplicationException("Failed to send email: " + result2);
				                }
				                break;
				            default:
					            throw new Exception("An unknown email porto type has been defined.");
			            }
		            }
                }
		        catch (Exception ex)
		        {
			        // Any error while alerting is shown in statusLabel2 and does not stop later
			        // reports.
			        statusLabel2.Text = ex.Message;
		        }
	        }
	        else
	        {
		        // End of round: failure lines collected in sb are shown in a 5 second balloon and
		        // the tray icon switches to the warning icon, while a round without failures
		        // restores the normal icon.
		        var s = sb.ToString();
		        if (!string.IsNullOrEmpty(s))
		        {
			        notifyIcon.ShowBalloonTip(5000, StringTable.GetString143(), s, ToolTipIcon.Warning);
			        notifyIcon.Icon = Resources2.WarningIcon;
		        }
		        else
		        {
			        notifyIcon.Icon = Resources2.ApplicationIcon;
		        }
	        }
        }

        // Background worker complete
        private void bwCheck_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs after DoWork returns; the progress bar leaves marquee mode and the finish time
            // is shown.
            progressBar.Style = ProgressBarStyle.Blocks;
            statusLabel.Text = @"Last completed check: " + DateTime.Now.ToString("HH:mm:ss dd-MM-yyyy");
        }

        #endregion

        // Check now button
        private void checkNowButton_Click(object sender, EventArgs e)
        {
            // Make sure that at least one site is selected for checking
            var count = 0;
            // Counts checked items in the list; with none checked a round would check nothing, so
            // the user is warned instead.
            foreach (ListViewItem row in sitesView.Items)
            {
                if (row.Checked)
                {
                    count++;
                }
            }
            if (count <= 0)
            {
				MessageBox.Show(this,
                                @"Please select at least one site to check", 
                                MessageCaption,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Going through timer_Tick keeps its guards, so this does nothing while a round is
            // running or without a connection.
            timer_Tick(sender, e);
        }

        // Preferences button - Same as the preferences menu
        private void preferencesButton_Click(object sender, EventArgs e)
        {
            preferencesMenuItem_Click(sender, e);
        }

        #endregion

        #region Utility, database, graph

        #region free_version

        /// <summary>
        /// With unlocked false and more than 8 rows, rows after the eighth have their check flag
        /// cleared; earlier rows keep their flag and no flag is ever set back to true here. notify
        /// controls only the message box.
        /// </summary>
        private void LimitFree(bool notify)
        {
            if (!unlocked && dataSet.Tables[0].Rows.Count > 8)
            {
                if (notify)
                {
                    MessageBox.Show(this, "Site Monitor is running in demo mode.\r\nThis means that only " + 8.ToString() + " websites can be checked at anyone time.\r\nTo switch to unlimited mode enter the unlock code in the Tools menu.", MessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // count-- compares before decrementing: rows 1 to 8 see 8 down to 1, and row 9
                // sees 0, so rows 9 onwards are switched off.
                int count = 8;
                foreach (DataRow row in dataSet.Tables[0].Rows)
                {
                    if (count-- <= 0)
                    {
                        row[DoChecksField] = false;
                    }
                }
            }
        }

        #endregion

        #region background worker

        /// <summary>
        /// Runs on upgradeThread. It waits 15 seconds, asks MailHelper about a newer version at one
        /// of two addresses chosen by unlocked, and shows its prompt from this thread with no owner
        /// window; all exceptions are swallowed.
        /// </summary>
        private void CheckUpdates()
        {
            try
            {
                Thread.Sleep(15000);
                var url = unlocked ? StringTable.GetString114() : StringTable.GetString113();
                 
                var up = MailHelper.CheckForUpdate(url);
                if (up == true)
                {
                    if (MessageBox.Show(
                        @"There is a newer version of Site Monitor on the website. Would you like to download it?",
                         MessageCaption,
                         MessageBoxButtons.YesNoCancel,
                         MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Process.Start(MailHelper.downloadUrl);
                    }
                }
            }
            catch
            {
            }
        }
	    #endregion

        /// <summary>
        /// Writes dataSet to a temporary file next to sitesPath, then deletes the old file and
        /// moves the new one in, so a failed XML write leaves the previous file in place. Errors in
        /// the swap are ignored.
        /// </summary>
        private void WriteConfig()
        {
            // Write the file out to disk
            var outputpath = sitesPath + StringTable.GetString117();
            File.Delete(outputpath);
            dataSet.WriteXml(outputpath);
            try
            {
                File.Delete(sitesPath);
                File.Move(outputpath, sitesPath);
            }
            catch
            {
            }
        }

        // Check a web site, or a host when the url starts with ping://
		public static WebCheckResult CheckWebsiteHost(SiteCheck sc, string url, string match, out TimeSpan ts,
				out string content, out int statuscode)
		{
			// Every path assigns all three out values, so callers can use them even after a
			// failure.
			WebCheckResult res;
			try
			{
				if (url.StartsWith("ping://", StringComparison.InvariantCultureIgnoreCase))
				{
					statuscode = 0;
					var host = url.Substring(7);

					ts = new TimeSpan();
					try
					{
						var dtStart = DateTime.Now;
						res = SimplePing.Ping(host);
						var dtStop = DateTime.Now;
						ts = dtStop - dtStart;
					}
					catch (Exception)
					{
						res = WebCheckResult.Failed;
					}
					content = string.Empty;
				}
				else
				{
					res = sc.CheckWebsite(url, match, out ts, out content, out statuscode);
				}
			}
			catch (Exception ex)
			{
				// Any exception gives Failed, zero time, code -1 and the exception message as
				// content.
				ts = new TimeSpan(0);
				statuscode = -1;
				content = ex.Message;
				res = WebCheckResult.Failed;
			}
			return res;
		}

		#region Ping

		private void pingTestToolStripMenuItem_Click(object sender, EventArgs e)
	    {
			// Get the hostname and validate it
		    var host = string.Empty;
		    // An empty host ends here without pinging.
		    InputForm.ShowInputForm("Host Name", "Plase enter a valid hostname", ref host, prefs.alwaysOnTop);
		    if (string.IsNullOrEmpty(host))
				return;

	        var found = host.IndexOf("://", StringComparison.Ordinal);
	        if (found >= 0)
	            host = host.Substring(found + "://".Length);

	        host = host.Trim(new [] {' ', ';', '.', '/', '\\'});

			// Runs on the UI thread; Failed, NoMatch and OK each get their own message.
			var res = SimplePing.Ping(host);
			switch (res)
			{
				case WebCheckResult.Failed:
					MessageBox.Show(this, "Ping failed on server host: " + host, MessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
					break;
				case WebCheckResult.NoMatch:
					MessageBox.Show(this, @"Host " + host + @" does not exist", MessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
					break;
				case WebCheckResult.OK:
					MessageBox.Show(this, @"Host " + host + @" does exist", MessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
					break;
			}
	    }
	    #endregion

        /// <summary>
        /// Copies the check box state into the first row with the same URL and greys unchecked
        /// items. LimitFree(false) then clears the flag on rows past the eighth when unlocked is
        /// false, without a message.
        /// </summary>
        private void sitesView_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Update all records in the datatable
            var url = (string)e.Item.Tag;
            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                if (GetFieldText(row, UrlField) == url)
                {
                    row[DoChecksField] = e.Item.Checked;
                    if (e.Item.Checked)
                    {
                        e.Item.ForeColor = Color.Black;
                    }
                    else
                    {
                        e.Item.ForeColor = Color.Gray;
                    }
                    break;
                }
            }
            LimitFree(false);
        }


        /// <summary>
        /// Requires unlocked, CSV logs and a selected site, in that order. With individual logs the
        /// graph reads the site's own CSV file named via SiteLog.FormatName; otherwise it reads the
        /// shared CSV log named after SiteMonitorName.
        /// </summary>
        private void showGraphButton_Click(object sender, EventArgs e)
        {
            if (!unlocked)
            {
                MessageBox.Show(this,
                    "Sorry this is only available in a paid version.\nPlease consider upgrading.", 
                    MessageCaption,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!prefs.csvLogs)
            {
                MessageBox.Show(this, 
                    "Sorry this is only available when CSV logs are enabled. \nPlease enable this in the preferences.",
                    MessageCaption,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (sitesView.SelectedItems.Count == 0)
            {
                ShowError();
                return;
            }
            
            var url = (string)sitesView.SelectedItems[0].Tag;
            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                if (GetFieldText(row, UrlField) == url)
                {
                    var name = GetFieldText(row, DisplayNameField);
                    if (prefs.individualLog)
                    {
                        name = SiteLog.FormatName(name);
                        SiteGraph.ShowSiteGraph(SiteLog.GetLogPath(name, ".csv"), name, prefs.alwaysOnTop);
                    }
                    else
                    {
                        SiteGraph.ShowSiteGraph(SiteLog.GetLogPath(SiteMonitorName, ".csv"), name, prefs.alwaysOnTop);
                    }
                    break;
                }
            }


        }

        /// <summary>
        /// The site context menu items reuse the toolbar handlers for test, edit and delete.
        /// </summary>
        private void pingSiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            testButton_Click(sender, e);
        }


        private void editSiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            editURLMenuItem_Click(sender, e);
        }

        private void deleteSiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            deleteURLMenuItem_Click(sender, e);
        }


        // Show an error message
        private void ShowError()
        {
            MessageBox.Show(this, @"Please select a site from the list", 
                        MessageCaption, 
                        MessageBoxButtons.OK, 
                        MessageBoxIcon.Warning);
        }

        private void visitHostToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start(StringTable.GetString160());
        }

        private void purchaseMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start(StringTable.GetString147());
        }

        // Enter or clear the unlock code
        private void unlockMenuItem_Click(object sender, EventArgs e)
        {
            // An empty code on OK clears the stored code, sets unlocked false and saves. A code
            // that MessageCodec decodes and validates is stored and saved; an invalid or failing
            // code sets unlocked false but leaves the stored code as it was.
            var code = prefs.unlock;
            if (InputForm.ShowInputForm(StringTable.GetString148(), StringTable.GetString149(), ref code, prefs.alwaysOnTop) == DialogResult.OK)
            {
                if (string.IsNullOrEmpty(code))
                {
                    prefs.unlock = string.Empty;
                    unlocked = false;
                    Preferences.Save(prefsPath, prefs);
                    return;
                }
                try
                {
                    if (MessageCodec.IsValid(MessageCodec.Decode(code)))
                    {
                        unlocked = true;
                        prefs.unlock = code;
                        Preferences.Save(prefsPath, prefs);
                    }
                    else
                    {
                        unlocked = false;
                    }
                }
                catch
                {
                    unlocked = false;
                }
            }
        }

        /// <summary>
        /// Shows the body captured by the last background check of the selected URL; nothing
        /// happens if none was captured or it was empty, and the test button never stores content
        /// here.
        /// </summary>
        private void showLastContentMenuItem_Click(object sender, EventArgs e)
        {
            if (sitesView.SelectedItems.Count == 0)
            {
                ShowError();
                return;
            }

            var url = (string)sitesView.SelectedItems[0].Tag;

            string content;
            lock (lastContent)
            {
                if (lastContent.ContainsKey(url))
                {
                    content = lastContent[url];
                }
                else
                {
                    content = string.Empty;
                }
            }
            if (string.IsNullOrEmpty(content))
            {
                return;
            }
            LastContent.ShowLastContent(content, prefs.alwaysOnTop);
        }

        #region fill_list_view

        /// <summary>
        /// Rebuilds the whole ListView from dataSet in table order. Status text is carried over by
        /// URL, so a rebuild after an edit keeps results, but the time and code columns start
        /// empty; when two items share a URL, the first one's status is kept.
        /// </summary>
        private void FillList()
        {
            // Store the status headers, apply again later if possible
            var oldStatus = new Dictionary<string,string>();
            foreach (ListViewItem row in sitesView.Items)
            {
                if (!oldStatus.ContainsKey((string)row.Tag))
                {
                    oldStatus.Add((string)row.Tag, row.SubItems[0].Text);
                }
            }

            // Clear the rows
            sitesView.Items.Clear();

            // Create an item for each row in the datatable
            foreach (DataRow row in dataSet.Tables[0].Rows)
            {

                var url  = GetFieldText(row, UrlField);
                var curr = String.Empty;
                if (oldStatus.ContainsKey(url))
                {
                    curr = oldStatus[url];
                }
                // Sub-item order must match the designer columns: status, name, URL, match, time,
                // code; the progress and test handlers write columns 0, 4 and 5 by index.
                var item = new ListViewItem(curr); // Current
                item.SubItems.Add(GetFieldText(row, DisplayNameField)); // Name
                item.SubItems.Add(url); // URL
                item.SubItems.Add(GetFieldText(row, MatchField)); // Bit in page to check for
                item.SubItems.Add(string.Empty); // Milliseconds
                item.SubItems.Add(string.Empty); // Response Code

                // Check to see if we should check it or not
                item.Checked = Convert.ToBoolean(row[DoChecksField]);

                if (item.Checked)
                {
                    item.ForeColor = Color.Black;
                }
                else
                {
                    item.ForeColor = Color.Gray;
                }

                // Add it to the list
                sitesView.Items.Add(item);

                // Set the imageindex
                switch (curr)
                {
                    // Image index follows the status text: empty 0, OK 1, NoMatch 2, anything else
                    // 3, the same numbers the progress handler sets from WebCheckResult names.
                    case "":
                        item.ImageIndex = 0;
                        break;
                    case "OK":
                        item.ImageIndex = 1;
                        break;
                    case "NoMatch":
                        item.ImageIndex = 2;
                        break;
                    default:
                        item.ImageIndex = 3;
                        break;
                }

                // Tag the URL
                item.Tag = GetFieldText(row, UrlField);
            }
        }

        #endregion

        #endregion

        #region Utility

        /// <summary>
        /// Forces a garbage collection and, on a 64-bit process or when force is set, asks Windows
        /// to trim the working set with -1 sizes; any error from that call is ignored.
        /// </summary>
        private static void FlushMemory(bool force)
        {
            GC.Collect();
            if (IntPtr.Size == 8 | force)
            {
                try
                {
                    Process proc = Process.GetCurrentProcess();
                    int min = -1, max = -1; // use minimum size
                    SetProcessWorkingSetSize(proc.Handle, min, max);
                    proc.Dispose();
                }
                catch
                {
                }
            }
        }

        #endregion
    }
}
