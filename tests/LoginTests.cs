/*
 * Runs a first start from Program.New and answers its login dialogs from the Ui.Logins queue. It
 * checks the boxes the start shows, the status bar and privileges of the logged-in user, and that
 * the SQLite database holds the expected tables. It then checks that a splitter width set on this
 * form comes back on a following start.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

namespace Tests
{
    public class LoginTests
    {
        [Fact]
        public void FirstStartUpgradesTheDatabaseAndLogsIn()
        {
            Evteno.frmMain f = Program.New();
            // Two logins are queued in order: the first dialog gets a wrong password, which must
            // produce its own message box, and the second gets the right one.
            Ui.Logins.Enqueue(new[] { "admin", "wrong" });
            Ui.Logins.Enqueue(new[] { "admin", "admin" });
            var boxes = Ui.Click(f, "frmMain_Load");

            Assert.Contains(boxes, b => b.Contains("Wrong user name or password"));
            Assert.Contains(boxes, b => b.Contains("No valid licence found"));
            Assert.Equal("Current user: admin", Ui.Get<ToolStripStatusLabel>(f, "toolStripStatusLabel1").Text);
            Assert.EndsWith("Licence: None", Ui.Get<ToolStripStatusLabel>(f, "toolStripStatusLabel2").Text);
            // The privilege mask that the admin account holds after this first start.
            Assert.Equal(255, Ui.Get<int>(f, "privilegi"));
            using (var c = new SqliteConnection("Data Source=" + Program.Database + ";Journal Mode=Wal"))
            {
                c.Open();
                // sqlite_master lists every table in the database file, so this reads the schema
                // the start left behind.
                var tables = new SqliteCommand("SELECT name FROM sqlite_master WHERE type='table'", c).ExecuteReader();
                var names = new System.Collections.Generic.List<string>();
                while (tables.Read()) names.Add(tables.GetString(0));
                // Subset passes as long as each listed table exists; any extra tables in the file
                // do not make it fail.
                Assert.Subset(new System.Collections.Generic.HashSet<string>(names),
                    new System.Collections.Generic.HashSet<string> { "varie", "tasti", "videoconsole", "console", "sequenze", "pulsanti", "rubrica", "history" });
            }
            // Exit stores the device list's width, and the next start shows that width.
            Ui.Get<SplitContainer>(f, "splitContainer1").SplitterDistance = 314;
            Assert.Equal(314, Ui.Get<SplitContainer>(Program.Start(), "splitContainer1").SplitterDistance);
        }
    }
}
