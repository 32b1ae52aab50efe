/*
 * Tests the preferences dialog, opened both from the main window's menu and by calling
 * Pref.ShowPrefs directly on a Preferences object, with Ui steps that set private controls and
 * click its buttons. The tests cover input rejection, saving and the timer's new interval, and the
 * run-at-startup registry value. They also cover test mail sent through LocalSmtp in each mode,
 * and the BudgetSMS panel keeping its account fields. Message texts are compared as the program's
 * literal "StringNNN" texts.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace SiteMonitor.Tests
{
    public class PrefTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the registry key exists before every test
        /// and OpenSubKey below does not return null.
        /// </summary>
        public PrefTests()
        {
            Registry.CurrentUser.CreateSubKey("String122").Close();
        }

        private static Preferences NewPrefs()
        {
            // Gives the dialog a log folder that exists.
            return new Preferences { logFolder = Path.GetTempPath() };
        }

        private static void Click(Form dialog, string button)
        {
            Ui.Field<Button>(dialog, button).PerformClick();
        }

        [Fact]
        public void PreferencesAreCheckedThenSaved()
        {
            using (var run = new WindowRun(null, new[] { "Local", "ping://localhost", "" }))
            {
                run.Start();
                var smsLocked = false;
                // The interval "x" brings one message box (String289), which is answered OK. The
                // third step then enters valid values into the still-open dialog and clicks OK.
                using (var ui = new Ui(
                    dialog => { Ui.Field<TextBox>(dialog, "poll_interval").Text = "x"; Click(dialog, "ok_btn"); },
                    Ui.Answer(DialogResult.OK),
                    dialog =>
                    {
                        // Opened from the window here, both SMS controls are disabled.
                        // BudgetSmsPanelKeepsTheAccount passes true as ShowPrefs' second argument
                        // and finds the panel enabled.
                        smsLocked = !Ui.Field<Panel>(dialog, "sms_customPanel").Enabled && !Ui.Field<CheckBox>(dialog, "checksms").Enabled;
                        Ui.Field<TextBox>(dialog, "poll_interval").Text = "7";
                        Ui.Field<TextBox>(dialog, "emailto").Text = "admin@example.com";
                        Click(dialog, "ok_btn");
                    }))
                {
                    run.Click("preferencesMenuItem_Click");
                    Assert.Equal(new[] { "String289" }, ui.Messages);
                }
                Assert.True(smsLocked);
                var saved = Preferences.Load(run.PrefsPath);
                Assert.Equal(7, saved.checkInterval);
                Assert.Equal("admin@example.com", saved.emailAddrTo);
                // 7 minutes × 60 × 1000 = 420000 ms, so the saved interval also resets the running
                // timer.
                Assert.Equal(7 * 60 * 1000, Ui.Field<Timer>(run.Window, "timer").Interval);
            }
        }

        [Fact]
        public void StartWithTheSystemWritesAndRemovesTheRunValue()
        {
            // True runs first, so the false pass must remove a value that the first pass wrote.
            foreach (var start in new[] { true, false })
            {
                var prefs = NewPrefs();
                using (new Ui(dialog => { Ui.Field<CheckBox>(dialog, "runatstartup").Checked = start; Click(dialog, "ok_btn"); }))
                {
                    Assert.True(Pref.ShowPrefs(ref prefs, false, false));
                }
                using (var key = Registry.CurrentUser.OpenSubKey("String122"))
                {
                    // The value exists exactly when the box was checked.
                    Assert.Equal(start, key.GetValue("String101") != null);
                }
            }
        }

        [Fact]
        public void TestMailGoesThroughEachMode()
        {
            using (var smtp = new LocalSmtp())
            {
                var prefs = NewPrefs();
                // Four TestSMTP calls run in one dialog, each followed by a message box. Plain
                // SMTP sends without AUTH. Login mode with a password but no user gives String302
                // and sends nothing. Adding the user sends with AUTH LOGIN. The gmail mode gives a
                // text starting String306 and does not reach LocalSmtp.
                Action<Form> test = dialog =>
                {
                    Ui.Field<RadioButton>(dialog, "smtpradioButton").Checked = true;
                    Ui.Field<TextBox>(dialog, "smtpserver").Text = smtp.Server;
                    Ui.Field<TextBox>(dialog, "emailfrom").Text = "monitor@example.com";
                    Ui.Field<TextBox>(dialog, "emailto").Text = "admin@example.com";
                    Ui.Call(dialog, "TestSMTP", dialog, EventArgs.Empty);
                    Ui.Field<RadioButton>(dialog, "smtpLogin").Checked = true;
                    // The server is set again after the mode switch, so the send does not depend
                    // on what the switch leaves in the box.
                    Ui.Field<TextBox>(dialog, "smtpserver").Text = smtp.Server;
                    Ui.Field<TextBox>(dialog, "emailpassword").Text = "pw";
                    Ui.Call(dialog, "TestSMTP", dialog, EventArgs.Empty);
                    Ui.Field<TextBox>(dialog, "emailuser").Text = "me";
                    Ui.Call(dialog, "TestSMTP", dialog, EventArgs.Empty);
                    Ui.Field<RadioButton>(dialog, "gmailradioButton").Checked = true;
                    Ui.Field<TextBox>(dialog, "emailuser").Text = "me@example.com";
                    Ui.Field<TextBox>(dialog, "emailpassword").Text = "pw";
                    Ui.Call(dialog, "TestSMTP", dialog, EventArgs.Empty);
                    // Cancel closes the dialog without saving, so ShowPrefs returns false and
                    // prefs keeps its empty emailuser.
                    dialog.DialogResult = DialogResult.Cancel;
                };
                var ok = Ui.Answer(DialogResult.OK);
                // The test step is followed by four OK answers, one for each message box the calls
                // show.
                using (var ui = new Ui(test, ok, ok, ok, ok))
                {
                    Assert.False(Pref.ShowPrefs(ref prefs, false, false));
                    Assert.Equal(new[] { "String305", "String302", "String305" }, ui.Messages.Take(3));
                    Assert.StartsWith("String306", ui.Messages[3]);
                }
                // Exactly two sessions prove that the missing-user case and the gmail case never
                // connected to the local server.
                Assert.Equal(2, smtp.Sessions.Count);
                Assert.DoesNotContain("AUTH", smtp.Sessions[0]);
                Assert.Contains("AUTH LOGIN", smtp.Sessions[1]);
                Assert.Equal(string.Empty, prefs.emailuser);
            }
        }

        [Fact]
        public void BudgetSmsPanelKeepsTheAccount()
        {
            var prefs = NewPrefs();
            prefs.sms = true;
            // Provider 2 selects the BudgetSMS panel; smsRes1 and smsRes2 map to its user ID and
            // handle boxes, as the asserts below show.
            prefs.smsProvider = 2;
            prefs.smsUser = "user";
            prefs.smsRes1 = "id";
            prefs.smsRes2 = "handle";
            prefs.smsTo = "+123";
            string shownId = null;
            var enabled = false;
            Action<Form> edit = dialog =>
            {
                var panel = Ui.Field<SMSBudgetSMS>(dialog, "SMS_BudgetSMS");
                enabled = Ui.Field<Panel>(dialog, "sms_customPanel").Enabled;
                shownId = Ui.Field<TextBox>(panel, "txtUserID").Text;
                Ui.Field<TextBox>(panel, "txtHandle").Text = "handle2";
                // An empty user makes the panel's test show String448; with the user set again,
                // the test shows String452.
                Ui.Field<TextBox>(panel, "txtUser").Text = string.Empty;
                Ui.Call(panel, "btnTestSMS_Click", panel, EventArgs.Empty);
                Ui.Field<TextBox>(panel, "txtUser").Text = "user";
                Ui.Call(panel, "btnTestSMS_Click", panel, EventArgs.Empty);
                Click(dialog, "ok_btn");
            };
            var ok = Ui.Answer(DialogResult.OK);
            using (var ui = new Ui(edit, ok, ok))
            {
                Assert.True(Pref.ShowPrefs(ref prefs, true, false));
                Assert.Equal(new[] { "String448", "String452" }, ui.Messages);
            }
            Assert.True(enabled);
            Assert.Equal("id", shownId);
            Assert.Equal(2, prefs.smsProvider);
            // The handle edited in the panel comes back as smsRes2 after OK, and the provider
            // stays 2.
            Assert.Equal("handle2", prefs.smsRes2);
        }
    }
}
