/*
 * Covers the program's start. A first round of checks fills the list, and the window's place and
 * always-on-top setting are kept across a close and restart. The "/hidden" argument sends the
 * window to the tray. Missing settings give usable defaults, and stored passwords round-trip
 * through Cipher.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Core;
using Xunit;

namespace SiteMonitor.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartListsTheSitesAndKeepsTheWindowPlace()
        {
            using (var run = new WindowRun(null, new[] { "Local", "ping://localhost", "" }, new[] { "Other", "ping://127.0.0.1", "" }))
            {
                var window = run.Start();
                Assert.Equal(new[] { "Local", "Other" }, run.Column(1));
                // Both ping sites report OK after the first round that Start waits for.
                Assert.Equal(new[] { "OK", "OK" }, run.Column(0));
                window.Location = new Point(40, 30);
                window.Size = new Size(700, 400);
                Ui.Field<ToolStripMenuItem>(window, "alwaysOnTopMenuItem").Checked = true;
                // Closing asks a question, which is answered Yes; the restart then reads back
                // location, size and top-most from what was saved.
                using (new Ui(Ui.Answer(DialogResult.Yes)))
                {
                    window.Close();
                }
                window = run.Start();
                Assert.Equal(new Point(40, 30), window.Location);
                Assert.Equal(new Size(700, 400), window.Size);
                Assert.True(window.TopMost);
            }
        }

        [Fact]
        public void HiddenStartGoesToTheTray()
        {
            using (new WindowRun(null, new[] { "Local", "ping://localhost", "" }))
            using (var timer = new Timer { Interval = 500 })
            {
                var hidden = false;
                timer.Tick += delegate
                {
                    var window = Application.OpenForms.OfType<SiteMonitorWindow>().Single();
                    hidden = window.WindowState == FormWindowState.Minimized && !window.Visible;
                    window.Dispose();
                };
                timer.Start();
                try
                {
                    // Main is static and not public, so it is found and invoked through
                    // reflection.
                    typeof(SiteMonitorWindow).Assembly.GetType("SiteMonitor.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new[] { "/hidden" } });
                }
                finally
                {
                    // StartHidden is static and outlives the window, so it is reset even if Main
                    // throws, keeping later tests from starting hidden.
                    AppState.StartHidden = false;
                }
                Assert.True(hidden);
            }
        }

        [Fact]
        public void MissingSettingsGiveUsableDefaults()
        {
            // A random name that no file has, so Load must fall back to defaults.
            var prefs = Preferences.Load(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")));
            Assert.Equal(1, prefs.smsProvider);
            Assert.Equal(-1, prefs.topx);
            Assert.Equal(-1, prefs.topy);
            Assert.True(prefs.checkInterval >= 2);
            Assert.True(prefs.timeout >= 10000);
            // The default stored password decrypts to empty text.
            Assert.Equal(string.Empty, Cipher.Decrypt(prefs.emailpass, "key"));
        }

        [Fact]
        public void PasswordsComeBackOnlyWithTheirKey()
        {
            var stored = Cipher.Encrypt("secret", "key");
            Assert.NotEqual("secret", stored);
            Assert.Equal("secret", Cipher.Decrypt(stored, "key"));
            // A wrong key may throw CryptographicException or return other text; either passes, as
            // long as it does not yield "secret".
            try
            {
                Assert.NotEqual("secret", Cipher.Decrypt(stored, "other key"));
            }
            catch (System.Security.Cryptography.CryptographicException)
            {
            }
        }
    }
}
