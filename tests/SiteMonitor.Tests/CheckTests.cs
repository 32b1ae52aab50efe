using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Core;
using Xunit;

namespace SiteMonitor.Tests
{
    /// <summary>
    /// Every check here runs against a LocalWeb or LocalSmtp on the loopback address, so results
    /// depend only on the path, the body and the match text.
    /// </summary>
    public class CheckTests
    {
        /// <summary>
        /// An empty match text counts as OK on a 200. Text missing from the body gives NoMatch. A
        /// 404 gives Failed whatever the match text is.
        /// </summary>
        [Theory]
        [InlineData("page", "hello", WebCheckResult.OK, 200)]
        [InlineData("page", "", WebCheckResult.OK, 200)]
        [InlineData("page", "absent", WebCheckResult.NoMatch, 200)]
        [InlineData("missing", "", WebCheckResult.Failed, 404)]
        public void SitesAreJudgedByStatusAndText(string path, string match, WebCheckResult expected, int code)
        {
            using (var web = new LocalWeb())
            {
                TimeSpan ts;
                string content;
                int statuscode;
                Assert.Equal(expected, SiteMonitorWindow.CheckWebsiteHost(new SiteCheck(), web.Url + path, match, out ts, out content, out statuscode));
                Assert.Equal(code, statuscode);
                // On a 404 the returned content is expected to mention the code, not the served
                // body.
                Assert.Contains(code == 200 ? "hello world" : "404", content);
            }
        }

        [Fact]
        public void UnreachableSitesAndHostsFail()
        {
            TimeSpan ts;
            string content;
            int statuscode;
            // FreePort releases its port before returning, so nothing listens there and the
            // connection is refused. With no response at all, the status code is -1.
            var stopped = "http://127.0.0.1:" + LocalWeb.FreePort() + "/";
            Assert.Equal(WebCheckResult.Failed, SiteMonitorWindow.CheckWebsiteHost(new SiteCheck(), stopped, "", out ts, out content, out statuscode));
            Assert.Equal(-1, statuscode);
            // SimplePing reports a name that cannot be resolved as NoMatch, not Failed. The
            // reserved .invalid domain never resolves.
            Assert.Equal(WebCheckResult.OK, SimplePing.Ping("localhost"));
            Assert.Equal(WebCheckResult.NoMatch, SimplePing.Ping("no-such-host.invalid"));
            Assert.False(INetState.IsConnectedToInternet("no-such-host.invalid"));
        }

        [Fact]
        public void TestButtonShowsTheResultInTheRow()
        {
            using (var web = new LocalWeb())
            using (var run = new WindowRun(null, new[] { "Web", web.Url + "page", "world" }))
            {
                run.Start();
                // The body changes after the round run by Start, so the row shows NoMatch only if
                // the Test button fetches the page again.
                web.Body = "changed";
                run.Select(0);
                // Ui answers the result box with OK, and exactly one box is expected.
                using (var ui = new Ui(Ui.Answer(DialogResult.OK)))
                {
                    run.Click("testButton_Click");
                    Assert.Contains("NoMatch", ui.Messages.Single());
                }
                Assert.Equal("NoMatch", run.Column(0)[0]);
                Assert.Equal("200", run.Column(5)[0]);
                // The row is expected to switch to image index 2 together with the NoMatch status.
                Assert.Equal(2, run.List.Items[0].ImageIndex);
            }
        }

        /// <summary>
        /// With individual logs off, all sites share one String101 log, and CSV only changes the
        /// extension. Individual logs are named after the site with "/" replaced, so "Web/1"
        /// becomes Web_1.csv, and ReadLog must then be given the name in that form.
        /// </summary>
        [Theory]
        [InlineData(false, false, "String101.log")]
        [InlineData(false, true, "String101.csv")]
        [InlineData(true, true, "Web_1.csv")]
        public void ScheduledChecksLogEachSite(bool individualLog, bool csvLogs, string logFile)
        {
            var prefs = new Preferences { individualLog = individualLog, csvLogs = csvLogs };
            using (var web = new LocalWeb())
            using (var run = new WindowRun(prefs, new[] { "Web/1", web.Url + "page", "hello" }, new[] { "Gone", web.Url + "missing", "" }))
            {
                run.Start();
                Assert.Equal(new[] { "OK", "Failed" }, run.Column(0));
                Assert.Equal(new[] { "200", "404" }, run.Column(5));
                var log = Path.Combine(run.Folder, "Logs", logFile);
                // Commas are turned into tabs so one assertion covers both the tab-separated .log
                // and the .csv line.
                Assert.Contains("\tOK\t", File.ReadAllText(log).Replace(",", "\t"));
                if (csvLogs)
                {
                    Assert.Equal(WebCheckResult.OK, SiteGraph.ReadLog(log, individualLog ? "Web_1" : "Web/1").Single().Result);
                }
            }
        }

        [Fact]
        public void UncheckedSiteIsLeftOutOfTheNextRound()
        {
            using (var run = new WindowRun(null, new[] { "Local", "ping://localhost", "" }, new[] { "Other", "ping://127.0.0.1", "" }))
            {
                run.Start();
                // Unchecking the list item must reach the data set's String40 column at once,
                // before any round runs.
                run.List.Items[1].Checked = false;
                Assert.False(Convert.ToBoolean(Ui.Field<System.Data.DataSet>(run.Window, "dataSet").Tables[0].Rows[1]["String40"]));
                var log = Path.Combine(run.Folder, "Logs", "String101.log");
                // Deleting the log after Start's round leaves only the lines of the next round in
                // it.
                File.Delete(log);
                run.Click("checkNowButton_Click");
                run.WaitForRound();
                // Each log line ends with a tab and the site name, so a single line proves only
                // the checked site ran.
                Assert.EndsWith("\tLocal", File.ReadAllLines(log).Single());
            }
        }

        [Fact]
        public void FreeEditionChecksOnlyEightSites()
        {
            var sites = Enumerable.Range(1, 9).Select(i => new[] { "Site" + i, "ping://127.0.0." + i, "" }).ToArray();
            using (var run = new WindowRun(null, sites))
            using (var ui = new Ui(Ui.Answer(DialogResult.OK)))
            {
                run.Start();
                Assert.Contains("demo mode", ui.Messages.Single());
                var lines = File.ReadAllLines(Path.Combine(run.Folder, "Logs", "String101.log"));
                // One log line per site checked: eight, after one demo mode message. The ninth is
                // left unchecked and never logged.
                Assert.Equal(8, lines.Length);
                Assert.DoesNotContain(lines, line => line.EndsWith("\tSite9"));
                Assert.False(run.List.Items[8].Checked);
            }
        }

        [Fact]
        public void RepeatedFailureRunsTheProgramAndSendsMail()
        {
            using (var smtp = new LocalSmtp())
            {
                // The alert program is a /bin/sh script made executable with chmod, so this test
                // needs a Unix-like host.
                var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(folder);
                var script = Path.Combine(folder, "alert.sh");
                // The script writes its first argument to the file "ran", and the test expects the
                // site name there.
                File.WriteAllText(script, "#!/bin/sh\necho \"$1\" > " + folder + "/ran\n");
                Process.Start("chmod", "+x " + script).WaitForExit();
                // failureAfter 1 lets a single failure trigger the alerts. The password is stored
                // encrypted with the key "String137", which the sender must use to decrypt it.
                var prefs = new Preferences
                {
                    failureAfter = 1,
                    exec = script,
                    emailporto = (int)EmailPorto.SMTPCred,
                    smtpServer = smtp.Server,
                    emailAddrFrom = "monitor@example.com",
                    emailAddrTo = "admin@example.com",
                    emailuser = "me",
                    emailpass = Cipher.Encrypt("pw", "String137")
                };
                var url = "http://127.0.0.1:" + LocalWeb.FreePort() + "/";
                using (var run = new WindowRun(prefs, new[] { "Down", url, "" }))
                {
                    run.Start();
                    // The round run by Start sends no mail. The mail and the program are expected
                    // only after the next round.
                    Assert.Empty(smtp.Sessions);
                    run.Click("checkNowButton_Click");
                    run.WaitForRound();
                    // Mail and program run without blocking the round, so the test polls until
                    // both have happened.
                    Ui.WaitFor(() => smtp.Sessions.Count == 1 && File.Exists(Path.Combine(folder, "ran")));
                    Assert.Contains("the url " + url + " with server name Down", smtp.Sessions[0]);
                    // AUTH LOGIN sends the password base64 encoded, so the decrypted password
                    // shows up in that form.
                    Assert.Contains(Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("pw")), smtp.Sessions[0]);
                    Assert.Equal("Down", File.ReadAllText(Path.Combine(folder, "ran")).Trim());
                }
            }
        }

        [Fact]
        public void UpdateCheckComparesTheVersion()
        {
            // updateCheckUrl is static, so it is restored in finally to keep other tests off the
            // local server.
            var url = MailHelper.updateCheckUrl;
            try
            {
                using (var web = new LocalWeb())
                {
                    MailHelper.updateCheckUrl = web.Url;
                    web.Body = "2.3";
                    // A served version of 2.3 reports an update and 2.2 does not.
                    Assert.True(MailHelper.CheckForUpdate(""));
                    web.Body = "2.2";
                    Assert.False(MailHelper.CheckForUpdate("x"));
                }
                // With the server disposed the request fails, and null, which is distinct from
                // false, is expected.
                Assert.Null(MailHelper.CheckForUpdate(""));
            }
            finally
            {
                MailHelper.updateCheckUrl = url;
            }
        }

        [Theory]
        [InlineData("localhost", "Host localhost does exist")]
        [InlineData("http://no-such-host.invalid/", "Host no-such-host.invalid does not exist")]
        public void PingTestSaysWhetherTheHostAnswers(string host, string message)
        {
            using (var run = new WindowRun(null, new[] { "Local", "ping://localhost", "" }))
            {
                run.Start();
                // The first handler fills the host box and accepts it. The second answers the
                // result box.
                using (var ui = new Ui(form => { Ui.Field<TextBox>(form, "valueText").Text = host; form.AcceptButton.PerformClick(); }, Ui.Answer(DialogResult.OK)))
                {
                    run.Click("pingTestToolStripMenuItem_Click");
                    Assert.Equal(message, ui.Messages.Single());
                }
            }
        }

        [Fact]
        public void ClearLogsDeletesOnlyTheLogs()
        {
            using (var run = new WindowRun(null, new[] { "Local", "ping://localhost", "" }))
            {
                run.Start();
                var logs = Path.Combine(run.Folder, "Logs");
                // A file that is not a log must survive clearing.
                File.WriteAllText(Path.Combine(logs, "notes.txt"), "keep");
                using (new Ui(Ui.Answer(DialogResult.Yes)))
                {
                    run.Click("clearLogsMenuItem_Click");
                }
                Assert.Equal(new[] { "notes.txt" }, Directory.GetFiles(logs).Select(Path.GetFileName));
            }
        }
    }
}
