/*
 * Drives the main window's dialogs from end to end. Each test builds a temporary data folder and
 * window through WindowRun, queues steps in a Ui whose timer works each modal form in the order it
 * appears, and calls a window handler by name through reflection. It then checks the list's
 * columns (0 is status, 1 is name), the sites file or the message-box texts that were recorded.
 * Sites point at ping URLs or at a LocalWeb page, so a round of checks ends with known statuses.
 * Each Ui block closes right after the handler call, so any exception a step threw is rethrown
 * before the asserts that follow.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SiteMonitor.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// Sets the site dialog's three text boxes through their private fields and clicks OK, so
        /// the dialog's own validation runs just as it would for a user's click.
        /// </summary>
        private static void Fill(Form dialog, string name, string url, string match)
        {
            Ui.Field<TextBox>(dialog, "nameText").Text = name;
            Ui.Field<TextBox>(dialog, "urlText").Text = url;
            Ui.Field<TextBox>(dialog, "matchText").Text = match;
            Ui.Field<Button>(dialog, "ok_btn").PerformClick();
        }

        [Fact]
        public void AddedSiteIsCheckedAndKept()
        {
            using (var web = new LocalWeb())
            using (var run = new WindowRun(null, new[] { "Local", "ping://localhost", "" }))
            {
                run.Start();
                // The first step's URL of one space brings a message box, which the second step
                // answers. That box is a new modal form, so the Ui's "last" check lets the third
                // step run on the site dialog once it is on top again. The third step gives a page
                // whose body, "hello world", lacks "absent".
                using (var ui = new Ui(dialog => Fill(dialog, "Web", " ", ""), Ui.Answer(DialogResult.OK), dialog => Fill(dialog, "Web", web.Url + "page", "absent")))
                {
                    run.Click("addURLMenuItem_Click");
                    // Only the rejected entry shows a message box; the accepted one adds none.
                    Assert.Single(ui.Messages);
                }
                Assert.Equal(new[] { "Local", "Web" }, run.Column(1));
                run.Click("checkNowButton_Click");
                run.WaitForRound();
                // The row for "/page" holds "hello world", not "absent", so the check reports
                // NoMatch for row 1.
                Assert.Equal("NoMatch", run.Column(0)[1]);
                // A fresh window reads the sites file again, so the added site must have been
                // written, not just listed.
                run.Window.Dispose();
                run.Start();
                Assert.Equal(new[] { "Local", "Web" }, run.Column(1));
            }
        }

        [Fact]
        public void EditedSiteChangesInThePlace()
        {
            using (var run = new WindowRun(null, new[] { "Local", "ping://localhost", "" }, new[] { "Other", "ping://127.0.0.1", "" }))
            {
                run.Start();
                run.Select(1);
                string shown = null;
                // The step reads the URL box before changing anything, which proves the dialog
                // opens on the selected row's values.
                using (new Ui(dialog => { shown = Ui.Field<TextBox>(dialog, "urlText").Text; Fill(dialog, "Renamed", "ping://127.0.0.2", "x"); }))
                {
                    run.Click("editURLMenuItem_Click");
                }
                Assert.Equal("ping://127.0.0.1", shown);
                // The renamed site replaces row 1 in place rather than being appended.
                Assert.Equal(new[] { "Local", "Renamed" }, run.Column(1));
                Assert.Contains("ping://127.0.0.2", File.ReadAllText(run.SitesPath));
            }
        }

        [Fact]
        public void DeletedSiteLeavesTheListAndTheFileButNotTheLast()
        {
            using (var run = new WindowRun(null, new[] { "Local", "ping://localhost", "" }, new[] { "Other", "ping://127.0.0.1", "" }))
            {
                var window = run.Start();
                run.Select(1);
                using (new Ui(Ui.Answer(DialogResult.Yes)))
                {
                    run.Click("deleteURLMenuItem_Click");
                }
                Assert.Equal(new[] { "Local" }, run.Column(1));
                run.Select(0);
                // With one row left, the delete shows a message that must mention the last site,
                // and the row stays.
                using (var ui = new Ui(Ui.Answer(DialogResult.OK)))
                {
                    run.Click("deleteURLMenuItem_Click");
                    Assert.Contains("cannot delete the last site", ui.Messages.Single());
                }
                Assert.Equal(new[] { "Local" }, run.Column(1));
                // Closing asks a question, which is answered Yes; the file is read only after that
                // close.
                using (new Ui(Ui.Answer(DialogResult.Yes)))
                {
                    window.Close();
                }
                Assert.Contains("ping://localhost", File.ReadAllText(run.SitesPath));
                Assert.DoesNotContain("ping://127.0.0.1", File.ReadAllText(run.SitesPath));
            }
        }

        [Fact]
        public void ExportWritesALineForEachSite()
        {
            using (var run = new WindowRun(null, new[] { "Local", "ping://localhost", "" }, new[] { "Web", "http://127.0.0.1:1/", "hello" }))
            {
                run.Start();
                var path = Path.Combine(run.Folder, "sites.txt");
                using (new Ui(dialog =>
                {
                    // The file name box is picked as the only control of exactly type ComboBox
                    // with DropDown style, and the Save button by its text.
                    dialog.Controls.OfType<ComboBox>().Single(box => box.GetType() == typeof(ComboBox) && box.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                    dialog.Controls.OfType<Button>().Single(button => button.Text == "Save").PerformClick();
                }))
                {
                    run.Click("exportMenuItem_Click");
                }
                // Each line is URL, name and match text, separated by tabs; the Local site's empty
                // match text comes out as "None".
                Assert.Equal(new[] { "ping://localhost\tLocal\tNone", "http://127.0.0.1:1/\tWeb\thello" }, File.ReadAllLines(path));
            }
        }

        [Fact]
        public void LastContentShowsThePageText()
        {
            using (var web = new LocalWeb())
            using (var run = new WindowRun(null, new[] { "Web", web.Url + "page", "" }))
            {
                run.Start();
                run.Select(0);
                string text = null;
                // The start round has already fetched "/page", so the content dialog opens holding
                // its body.
                using (new Ui(dialog => { text = Ui.Field<TextBox>(dialog, "contentText").Text; dialog.Close(); }))
                {
                    run.Click("showLastContentMenuItem_Click");
                }
                Assert.Equal("hello world", text);
            }
        }

        [Fact]
        public void UnlockCodeLeavesTheProgramLocked()
        {
            using (var run = new WindowRun(null, new[] { "Local", "ping://localhost", "" }))
            {
                run.Start();
                // The first step enters a code and accepts. The OK answer goes to the one message
                // box the graph button then shows, and Single proves that the code entry showed
                // none.
                using (var ui = new Ui(dialog => { Ui.Field<TextBox>(dialog, "valueText").Text = "ABCD-1234"; dialog.AcceptButton.PerformClick(); }, Ui.Answer(DialogResult.OK)))
                {
                    run.Click("unlockMenuItem_Click");
                    run.Click("showGraphButton_Click");
                    Assert.Contains("paid version", ui.Messages.Single());
                }
                Assert.False(Ui.Field<bool>(run.Window, "unlocked"));
                // The rejected code is neither kept in the field nor saved to the settings file.
                Assert.Equal(string.Empty, Preferences.Load(run.PrefsPath).unlock);
            }
        }

        [Fact]
        public void AboutOpens()
        {
            using (var run = new WindowRun(null, new[] { "Local", "ping://localhost", "" }))
            {
                run.Start();
                Form shown = null;
                using (new Ui(dialog => { shown = dialog; dialog.Close(); }))
                {
                    run.Click("aboutMenuItem_Click");
                }
                Assert.IsType<About>(shown);
            }
        }

        [Fact]
        public void SortMenuOrdersTheList()
        {
            // B's page lacks "absent" (NoMatch), A's matches an empty text (OK), and "/missing"
            // answers 404 (Failed). The original order is B, A, C.
            using (var web = new LocalWeb())
            using (var run = new WindowRun(null, new[] { "B", web.Url + "b", "absent" }, new[] { "A", web.Url + "a", "" }, new[] { "C", web.Url + "missing", "" }))
            {
                run.Start();
                // Ordered by URL, ".../a", ".../b", ".../missing" give A, B, C.
                run.Click("sortByURLMenuItem_Click");
                Assert.Equal(new[] { "A", "B", "C" }, run.Column(1));
                run.Click("sortByURLDescMenuItem_Click");
                Assert.Equal(new[] { "C", "B", "A" }, run.Column(1));
                run.Click("sortByCurrStatusMenuItem_Click");
                // The ascending status sort gives Failed, NoMatch, OK; the descending sort
                // reverses it.
                Assert.Equal(new[] { "Failed", "NoMatch", "OK" }, run.Column(0));
                run.Click("sortByCurrStatusDescMenuItem_Click");
                Assert.Equal(new[] { "OK", "NoMatch", "Failed" }, run.Column(0));
                // The original-order sort brings back the file's order B, A, C, not either sorted
                // order.
                run.Click("sortByOriginalOrderMenuItem_Click");
                Assert.Equal(new[] { "B", "A", "C" }, run.Column(1));
            }
        }

        [Fact]
        public void GraphShowsTheSiteLog()
        {
            // FolderPath is static; a new temp folder makes the log start empty for this test.
            SiteLog.FolderPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(SiteLog.FolderPath);
            var log = new SiteLog("All", true, true);
            log.Write("Shop, Inc", WebCheckResult.OK, 120, 200);
            log.Write("Other", WebCheckResult.OK, 80, 200);
            log.Write("Shop, Inc", WebCheckResult.Failed, 0, 500);
            log.Close();
            var path = SiteLog.GetLogPath("All", ".csv");
            // The name holds a comma, yet ReadLog returns just its two rows from the .csv log, in
            // written order, and skips the other site's row.
            Assert.Equal(new[] { WebCheckResult.OK, WebCheckResult.Failed }, SiteGraph.ReadLog(path, "Shop, Inc").Select(p => p.Result).ToArray());
            Form shown = null;
            // The first step captures and closes the graph form. The OK answers the "no log data"
            // message for a name with no rows, and no graph form opens for that name.
            using (var ui = new Ui(dialog => { shown = dialog; dialog.Close(); }, Ui.Answer(DialogResult.OK)))
            {
                SiteGraph.ShowSiteGraph(path, "Shop, Inc", false);
                SiteGraph.ShowSiteGraph(path, "Nobody", false);
                Assert.Contains("no log data", ui.Messages.Single());
            }
            Assert.IsType<SiteGraph>(shown);
        }
    }
}
