/*
 * Drives frmMain's users and configuration dialogs through their own click handlers and checks
 * what lands in the SQLite database, the registry and frmMain's static fields. Each test starts
 * the main form through Program, seeds tables with Exec, then calls Open with a handler name and a
 * list of steps. Steps run inside the dialogs' modal loops while the handler is still blocked, and
 * Open rethrows their first failure once the handler returns. Rows reads on its own connection, so
 * assertions see what the forms saved, and FieldSize lends SQLite a Jet-like limit on one column
 * through a temporary trigger.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Evteno;
using Microsoft.Win32;
using Mono.Data.Sqlite;
using Xunit;

namespace Tests
{
    // Users (frmUtenti) and configuration (frmConf) opened modally by frmMain's own toolstrip handlers;
    // a Timer hands each dialog that opens to the next step, which runs from that dialog's message loop.
    public class ConfTests
    {
        /// <summary>
        /// Registry key whose mainLic value the licence test reads after Ok and blanks again in its
        /// finally.
        /// </summary>
        const string Lic = @"HKEY_LOCAL_MACHINE\Software\Cytarex\Evteno";

        // Calls main's handler; each dialog it opens (nested ones too) goes to the next step, in order.
        // Returns the message boxes shown meanwhile, as Ui.Click does.
        static List<string> Open(Form main, string handler, params Action<Form>[] steps)
        {
            // Steps are used in the order dialogs are first seen. A dialog that opens when the
            // queue is empty gets no step and is only closed, while a step left unused fails the
            // Assert.Empty below.
            Queue<Action<Form>> queue = new Queue<Action<Form>>(steps);
            // Remembers every dialog already handed out, so a form still visible on a later tick
            // is not given a second step.
            HashSet<Form> seen = new HashSet<Form>();
            // Keeps only the first exception thrown by any step; later ones are dropped.
            Exception error = null;
            // A Windows Forms timer ticks on the UI thread, also while a modal dialog's loop runs
            // inside Ui.Click, which is how steps reach dialogs that block the handler.
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                // Iterates a snapshot of OpenForms. Message boxes, the login form and frmMain
                // itself are skipped, so steps see only the dialogs under test.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.Visible && !(f is frmMain) && f.GetType().Name != "MessageBoxForm" && f.GetType().Name != "formLogin" && seen.Add(f))
                    {
                        // Dequeued on the tick rather than inside the posted call, so a step is
                        // bound to a dialog in the order dialogs appear.
                        Action<Form> step = queue.Count > 0 ? queue.Dequeue() : null;
                        // Posted with BeginInvoke instead of run inside Tick. A step that opens a
                        // nested modal dialog starts a new loop in which the timer keeps ticking,
                        // so the next step finds that dialog.
                        f.BeginInvoke((Action)delegate
                        {
                            try { if (step != null) step(f); }
                            catch (Exception e) { error = error ?? e; }
                            // A step that leaves its dialog open, such as one that only reads
                            // values, has it closed here, so the handler's modal call returns and
                            // Ui.Click can finish.
                            if (f.Visible) f.Close();
                        });
                    }
            };
            t.Start();
            // The finally runs even when the handler throws, so the timer never outlives the call.
            try { return Ui.Click(main, handler); }
            finally
            {
                t.Stop();
                t.Dispose();
                // A failed step is reported before the leftover-step check, so its own exception
                // is what the test shows.
                if (error != null) throw new Exception("step failed", error);
                Assert.Empty(queue);
            }
        }

        /// <summary>
        /// Calls an event handler by name through reflection, private ones included, with sender
        /// defaulting to the form and EventArgs.Empty. The TargetInvocationException wrapper is
        /// removed so callers see the handler's own exception.
        /// </summary>
        static void Call(object form, string handler, object sender = null)
        {
            try { form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(form, new object[] { sender ?? form, EventArgs.Empty }); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        static T C<T>(Form f, string name) { return Ui.Get<T>(f, name); }

        /// <summary>
        /// Selects and focuses exactly the rows whose text equals user and clears all others. With
        /// no match, nothing stays selected.
        /// </summary>
        static void Select(Form f, string user)
        {
            foreach (ListViewItem li in C<ListView>(f, "listUtenti").Items)
                li.Selected = li.Focused = li.Text == user;
        }

        // frmUtente: fills the given boxes (null keeps the text) and presses Ok.
        static Action<Form> User(string user, string descrizione, string password)
        {
            // Fills frmUtente and presses Ok. A null argument leaves that box as the dialog filled
            // it, which the modify steps use to keep a name or password.
            return u =>
            {
                if (user != null) C<TextBox>(u, "textUtente").Text = user;
                if (descrizione != null) C<TextBox>(u, "textDescrizione").Text = descrizione;
                if (password != null) C<TextBox>(u, "textPassword").Text = password;
                Call(u, "btnOk_Click");
            };
        }

        /// <summary>
        /// Joins each row's columns with '|', so expected rows read like 'mario|pw2|Reception|136'.
        /// The separate connection uses the same Journal Mode=Wal as OleDbConnection, so reads work
        /// while the form's connection stays open.
        /// </summary>
        static List<string> Rows(string sql)
        {
            using (var c = new SqliteConnection("Data Source=" + Program.Database + ";Journal Mode=Wal"))
            {
                c.Open();
                // GetValue(i).ToString() gives 'True' and 'False' for BIT columns, as the generale
                // assertions expect.
                var r = new SqliteCommand(sql, c).ExecuteReader();
                var rows = new List<string>();
                while (r.Read())
                    rows.Add(string.Join("|", Enumerable.Range(0, r.FieldCount).Select(i => r.GetValue(i).ToString())));
                return rows;
            }
        }

        /// <summary>
        /// Runs SQL and discards the rows. The tests pass several statements in one string
        /// separated by semicolons.
        /// </summary>
        static void Exec(string sql) { Rows(sql); }

        // Jet refuses a text longer than its field; SQLite is told so for one table's column while body runs.
        static T FieldSize<T>(string table, string column, int size, Func<T> body)
        {
            // The trigger is always named size and is dropped in finally, so only one FieldSize
            // can be active at a time, and a failing body still removes it. It fires on INSERT
            // only, and its message is the text the tests look for among the message boxes.
            Exec("CREATE TRIGGER size BEFORE INSERT ON " + table + " WHEN length(NEW." + column + ") > " + size +
                 " BEGIN SELECT RAISE(ABORT, 'The field is too small to accept the amount of data you attempted to add.'); END");
            try { return body(); }
            finally { Exec("DROP TRIGGER size"); }
        }

        [Fact]
        public void UsersAddedModifiedDeletedSavedAndTheNewUserLogsInWithThosePrivileges()
        {
            frmMain main = Program.Start();
            // Leaves only admin, so the list read by the first step is known.
            Exec("DELETE FROM utenti WHERE user<>'admin'");
            List<string> listed = null;
            // After the users form, four frmUtente dialogs follow: three from Aggiungi and one
            // from Modifica. The second 'mario' is refused as a duplicate, 'tmp' is added and then
            // deleted, and Modifica keeps the name but sets description Reception and password
            // pw2.
            var boxes = Open(main, "toolStripUtenti_Click",
                f =>
                {
                    listed = C<ListView>(f, "listUtenti").Items.Cast<ListViewItem>().Select(i => i.Text + "|" + i.SubItems[1].Text).ToList();
                    Call(f, "btnAggiungi_Click");
                    Select(f, "mario");
                    // checkPlay's bit 8 plus checkRele's 0x80 gives 136, the privilegi value
                    // expected for mario.
                    C<CheckBox>(f, "checkPlay").Checked = true;
                    C<CheckBox>(f, "checkRele").Checked = true;
                    Call(f, "btnAggiungi_Click");
                    Call(f, "btnAggiungi_Click");
                    Select(f, "tmp");
                    Call(f, "btnElimina_Click");
                    Select(f, "mario");
                    Call(f, "btnModifica_Click");
                    // Ok saves the list; the rows below are read after the dialog has closed.
                    Call(f, "btnOk_Click");
                },
                User("mario", "Mario Rossi", "pw1"), User("mario", "again", "x"), User("tmp", "", ""), User(null, "Reception", "pw2"));

            Assert.Equal(new[] { "admin|Amministratore" }, listed);
            Assert.Single(boxes, b => b.Contains("L'utente inserito esiste già."));
            Assert.Equal(new[] { "admin|admin|Amministratore|255", "mario|pw2|Reception|136" },
                Rows("SELECT user, password, descrizione, privilegi FROM utenti ORDER BY user"));

            // Logging in with the modified password shows the saved row is what login reads. The
            // two permission messages show that bits 8 and 0x80 do not open users or
            // configuration.
            frmMain mario = Program.Start("mario", "pw2");
            Assert.Equal("Current user: mario", Ui.Get<ToolStripStatusLabel>(mario, "toolStripStatusLabel1").Text);
            Assert.Equal(8 | 0x80, Ui.Get<int>(mario, "privilegi"));
            Assert.Contains(Ui.Click(mario, "toolStripUtenti_Click"), b => b.Contains("You do not have permission"));
            Assert.Contains(Ui.Click(mario, "toolStripConfigura_Click"), b => b.Contains("You do not have permission"));
        }

        [Fact]
        public void ConfigurationSavedByOkOnAFreshConsoleTableReopensAndSetsTheRelays()
        {
            // As on a brand-new database: upgradeDB meets no console table.
            Program.New();
            // Dropping console before Start gives a database without that table.
            Exec("DROP TABLE console");
            frmMain main = Program.Start();
            // Starts at -1 so that a step that never ran fails the check for tab 0.
            int tab = -1;
            string mac = null;
            var boxes = Open(main, "toolStripConfigura_Click", f =>
            {
                tab = C<TabControl>(f, "tabControl1").SelectedIndex;
                mac = C<TextBox>(f, "textMac").Text;
                C<TextBox>(f, "textRele1").Text = "4";
                C<TextBox>(f, "textRele2").Text = "9";
                C<TextBox>(f, "textEvtenoDesc").Text = "Hall";
                C<TextBox>(f, "textPbx").Text = "127.0.0.9";
                C<TextBox>(f, "textSipUser").Text = "201";
                C<TextBox>(f, "textSipPassword").Text = "sip";
                C<TextBox>(f, "textEth").Text = "127.0.0.1";
                foreach (string box in new[] { "checkPopup", "checkVideoX1", "checkAutostart" })
                    C<CheckBox>(f, box).Checked = true;
                Call(f, "cmdOk_Click");
            });
            Assert.Empty(boxes);
            Assert.Equal(0, tab);
            // The MAC box is filled from frmMain's currMacAddr.
            Assert.Equal(Ui.Get<string>(main, "currMacAddr"), mac);
            Assert.Equal(4, frmMain.trele1);
            Assert.Equal(9, frmMain.trele2);
            Assert.Equal(new[] { "4|9|Hall|127.0.0.9|201|sip" }, Rows("SELECT trele1, trele2, adamdesc, pbx, sipuser, sippassword FROM varie"));
            // videoconsole stays False because only checkPopup, checkVideoX1 and checkAutostart
            // were ticked.
            Assert.Equal(new[] { "127.0.0.1|True|False|True|True" }, Rows("SELECT ipstream, popup, videoconsole, videox1, autostart FROM generale WHERE [user]='admin'"));

            string[] shown = null;
            // Reopening must load the saved values back into the boxes. Annulla closes without
            // saving, so this pass cannot change the stored rows.
            Open(main, "toolStripConfigura_Click", f =>
            {
                shown = new[] { "textRele1", "textRele2", "textEvtenoDesc", "textPbx", "textSipUser", "textSipPassword", "textEth" }.Select(n => C<TextBox>(f, n).Text)
                    .Concat(new[] { "checkPopup", "checkVideoConsole", "checkVideoX1", "checkAutostart" }.Select(n => C<CheckBox>(f, n).Checked.ToString())).ToArray();
                Call(f, "cmdAnnulla_Click");
            });
            Assert.Equal(new[] { "4", "9", "Hall", "127.0.0.9", "201", "sip", "127.0.0.1", "True", "False", "True", "True" }, shown);
        }

        [Fact]
        public void ALicenceTypedInTheGeneralTabIsSavedAndRefusedAtTheNextStart()
        {
            try
            {
                frmMain main = Program.Start();
                Open(main, "toolStripConfigura_Click", f =>
                {
                    C<TextBox>(f, "textLic").Text = "0123456789ABCDEF01234567-0011223344556677";
                    Call(f, "cmdOk_Click");
                });
                // Ok stores the typed key in the registry exactly as typed.
                Assert.Equal("0123456789ABCDEF01234567-0011223344556677", Registry.GetValue(Lic, "mainLic", null));

                // A fresh frmMain plus a queued login runs frmMain_Load as at the next start. The
                // stored key is refused, so keyOpt is 0, the status shows no licence, and two
                // toolbar buttons are off.
                frmMain next = Program.New();
                Ui.Logins.Enqueue(new[] { "admin", "admin" });
                Assert.Contains(Ui.Click(next, "frmMain_Load"), b => b.Contains("No valid licence found"));
                Assert.Equal(0, frmMain.keyOpt);
                Assert.EndsWith("Licence: None", Ui.Get<ToolStripStatusLabel>(next, "toolStripStatusLabel2").Text);
                Assert.False(Ui.Get<ToolStripButton>(next, "toolStripSequenza").Enabled);
                Assert.False(Ui.Get<ToolStripButton>(next, "toolStripMicrofono").Enabled);

                // Initial values are the opposite of the expected ones, so a step that never ran
                // cannot pass.
                bool[] enabled = null, grey = null;
                bool owner = false, exportEnabled = true, sequenceEnabled = true;
                Open(next, "toolStripConfigura_Click", f =>
                {
                    TabControl tabs = C<TabControl>(f, "tabControl1");
                    enabled = tabs.TabPages.Cast<TabPage>().Select(p => p.Enabled).ToArray();
                    grey = tabs.TabPages.Cast<TabPage>().Select(p => p.ForeColor == System.Drawing.Color.LightGray).ToArray();
                    owner = tabs.DrawMode == TabDrawMode.OwnerDrawFixed;
                    exportEnabled = C<Button>(f, "btnEsporta").Enabled || C<Button>(f, "btnImporta").Enabled;
                    sequenceEnabled = C<Button>(f, "btnSeq1").Enabled;
                    Call(f, "cmdAnnulla_Click");
                });
                // Without a licence only the first two tabs stay enabled, the other four are
                // LightGray, and the tab control is owner drawn.
                Assert.Equal(new[] { true, true, false, false, false, false }, enabled);
                Assert.Equal(new[] { false, false, true, true, true, true }, grey);
                Assert.True(owner);
                Assert.False(exportEnabled);
                Assert.False(sequenceEnabled);
            }
            finally
            {
                // Blanks the key even when an assertion fails.
                Registry.SetValue(Lic, "mainLic", "");
            }
        }

        [Fact]
        public void OkIsRefusedWithNoAdministratorAndAcceptedWhenAnotherUserIsAdministrator()
        {
            frmMain main = Program.Start();
            // anna starts with privilegi 0.
            Exec("DELETE FROM utenti WHERE user<>'admin'; INSERT INTO utenti (user, password, descrizione, privilegi) VALUES ('anna', 'a', '', 0)");
            var boxes = Open(main, "toolStripUtenti_Click", f =>
            {
                // Clearing checkTutti on admin leaves no administrator, so the first Ok is refused
                // with a message. Giving the bit to anna lets the second Ok save.
                Select(f, "admin");
                C<CheckBox>(f, "checkTutti").Checked = false;
                Call(f, "btnOk_Click");
                Select(f, "anna");
                C<CheckBox>(f, "checkTutti").Checked = true;
                Call(f, "btnOk_Click");
            });
            Assert.Single(boxes, b => b.Contains("Deve esistere almeno un utente con privilegi di aministratore"));
            // 255 without checkTutti's bit 1 is 254 for admin, and anna holds just that bit, 1.
            Assert.Equal(new[] { "admin|254", "anna|1" }, Rows("SELECT user, privilegi FROM utenti ORDER BY user"));
            Assert.Equal(1, Ui.Get<int>(Program.Start("anna", "a"), "privilegi"));
            // Restores admin to 255, the value the first test expects.
            Exec("UPDATE utenti SET privilegi=255 WHERE user='admin'");
        }

        [Fact]
        public void ModifyRefusesAnotherUsersNameAndKeepsItsOwn()
        {
            frmMain main = Program.Start();
            Exec("DELETE FROM utenti WHERE user<>'admin'; INSERT INTO utenti (user, password, descrizione, privilegi) VALUES ('anna', 'a', 'A', 0)");
            string[] names = null;
            var boxes = Open(main, "toolStripUtenti_Click",
                f =>
                {
                    Select(f, "anna");
                    // The first Modifica tries to rename anna to admin and is refused. The second
                    // keeps the name anna and changes only the description, so a user's own name
                    // is not reported as taken.
                    Call(f, "btnModifica_Click");
                    Call(f, "btnModifica_Click");
                    names = C<ListView>(f, "listUtenti").Items.Cast<ListViewItem>().Select(i => i.Text + "|" + i.SubItems[1].Text).ToArray();
                    // The names were read before Annulla discards the edits.
                    Call(f, "btnAnnulla_Click");
                },
                User("admin", "taken", null), User("anna", "kept", null));
            Assert.Single(boxes, b => b.Contains("L'utente utilizzato esiste già."));
            Assert.Equal(new[] { "admin|Amministratore", "anna|kept" }, names);
        }

        [Fact]
        public void EachPrivilegeBoxSetsTheBitFrmMainChecksAndSelectingAUserShowsItsBits()
        {
            var bits = new Dictionary<string, int> { { "checkTutti", 1 }, { "checkSalva", 2 }, { "checkRipristina", 4 }, { "checkPlay", 8 }, { "checkMic", 0x10 }, { "checkConsole", 0x20 }, { "checkStream", 0x40 }, { "checkRele", 0x80 } };
            var set = new Dictionary<string, string>();
            var shown = new Dictionary<string, bool>();
            frmMain main = Program.Start();
            Exec("DELETE FROM utenti WHERE user<>'admin'; INSERT INTO utenti (user, password, descrizione, privilegi) VALUES ('anna', 'a', '', 0)");
            Open(main, "toolStripUtenti_Click", f =>
            {
                Select(f, "anna");
                ListViewItem anna = C<ListView>(f, "listUtenti").FocusedItem;
                // anna starts at 0. Each box ticked alone must write exactly its own bit into
                // column 3, and it is unticked before the next box.
                foreach (var b in bits)
                {
                    C<CheckBox>(f, b.Key).Checked = true;
                    set[b.Key] = anna.SubItems[3].Text;
                    C<CheckBox>(f, b.Key).Checked = false;
                }
                // Writes 0x80|0x20|4|1 = 165 = 0xA5 into the column. Selecting admin and then anna
                // reloads the boxes from it, so only checkRele, checkConsole, checkRipristina and
                // checkTutti should come out ticked.
                anna.SubItems[3].Text = (0x80 | 0x20 | 4 | 1).ToString();
                Select(f, "admin");
                Select(f, "anna");
                foreach (var b in bits)
                    shown[b.Key] = C<CheckBox>(f, b.Key).Checked;
                // Annulla discards the edits made to anna.
                Call(f, "btnAnnulla_Click");
            });
            Assert.Equal(bits.ToDictionary(b => b.Key, b => b.Value.ToString()), set);
            Assert.Equal(bits.ToDictionary(b => b.Key, b => (b.Value & 0xA5) != 0), shown);
        }

        [Fact]
        public void ScheduleListShowsWeekDayNamesForOneToSevenAndSavesThemBack()
        {
            frmMain main = Program.Start();
            // giorno holds '1' or '7' for week days, and the third row holds a date string.
            Exec("UPDATE tasti SET descrizione='Hall', ip='239.0.0.1', port='5000' WHERE numero=0; DELETE FROM schedule;" +
                 "INSERT INTO schedule (giorno, ora, zona, messaggio, rip, sep) VALUES ('1', '08:30', 1, 'a.wav', 1, 0), ('7', '09:00', 1, 'b.wav', 2, 5), ('24/12/2026', '10:00', 1, 'c.wav', 1, 0)");
            string[] week = null, days = null;
            string sunday = null, sundayAfter = null;
            Open(main, "toolStripConfigura_Click",
                f =>
                {
                    week = Ui.Get<string[]>(f, "week");
                    // Tab 3 holds listSchedule.
                    C<TabControl>(f, "tabControl1").SelectedIndex = 3;
                    ListView list = C<ListView>(f, "listSchedule");
                    days = list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                    // Row 1 is the '7' row. Its dialog must show week[6] in the combo, and after
                    // its Ok the list still shows the name.
                    list.Items[1].Selected = true;
                    Call(f, "btnModifica_Click");
                    sundayAfter = list.Items[1].Text;
                    Call(f, "cmdOk_Click");
                },
                s =>
                {
                    sunday = C<ComboBox>(s, "comboGiorno").Text;
                    Call(s, "btnOk_Click");
                });
            Assert.Equal(new[] { week[0], week[6], "24/12/2026" }, days);
            Assert.Equal("Monday", week[0]);
            Assert.Equal(week[6], sunday);
            Assert.Equal(week[6], sundayAfter);
            // Saving maps the names back to '1' and '7', and the date row is stored as it was.
            Assert.Equal(new[] { "1|08:30", "7|09:00", "24/12/2026|10:00" }, Rows("SELECT giorno, ora FROM schedule"));
        }

        [Fact]
        public void UsersOkWhoseInsertIsRefusedKeepsTheStoredUsers()
        {
            frmMain main = Program.Start();
            Exec("DELETE FROM utenti WHERE user<>'admin'; INSERT INTO utenti ([user], [password], [descrizione], [privilegi]) VALUES ('mario', 'pw', 'Mario', 8)");
            // descrizione is limited to 50 characters while the dialog runs, and admin's
            // description becomes 60 x's, so the trigger refuses the insert made by Ok.
            var boxes = FieldSize("utenti", "descrizione", 50, () => Open(main, "toolStripUtenti_Click",
                f =>
                {
                    Select(f, "admin");
                    Call(f, "btnModifica_Click");
                    Call(f, "btnOk_Click");
                },
                User(null, new string('x', 60), null)));

            Assert.Single(boxes, b => b.Contains("The field is too small"));
            // Both stored rows are unchanged after the refused save.
            Assert.Equal(new[] { "admin|Amministratore", "mario|Mario" }, Rows("SELECT user, descrizione FROM utenti ORDER BY user"));
        }

        [Fact]
        public void ConfigurationReadsSixteenZonesAndOkWithNoStreamPortKeepsTheStreamAndSavesTheRest()
        {
            frmMain main = Program.Start();
            // console holds zone 16's description, tasti loses its numero=20 row, and stream holds
            // one row.
            Exec("DELETE FROM console; INSERT INTO console ([user], qualita, chime, chimevol, desc16, ip16, port16) VALUES ('all', 0, 0, 0, 'Garden', '239.0.0.16', '5016');" +
                 "DELETE FROM tasti WHERE numero=20; DELETE FROM stream; INSERT INTO stream (streamip, streamport, qualita) VALUES ('239.1.1.1', 6000, 0)");
            string zone16 = null;
            var boxes = Open(main, "toolStripConfigura_Click", f =>
            {
                zone16 = Ui.Get<string[]>(f, "tasti_desc")[15];
                // An empty stream port must neither raise a message nor change the stored stream
                // row.
                C<TextBox>(f, "textStreamPort").Text = "";
                C<TextBox>(f, "textRele1").Text = "6";
                Call(f, "cmdOk_Click");
            });
            // Restores the tasti row removed above.
            Exec("INSERT INTO tasti (numero) VALUES (20)");

            Assert.Empty(boxes);
            Assert.Equal("Garden", zone16);
            Assert.Equal(new[] { "239.1.1.1|6000" }, Rows("SELECT streamip, streamport FROM stream"));
            Assert.Equal(6, frmMain.trele1);
        }

        [Fact]
        public void ConfigurationConnectsAgainWhenTheLocalServiceClosesTheConnection()
        {
            frmMain main = Program.Start();
            // Listens on loopback port 10016 for the connection opened by the configuration
            // dialog.
            var service = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 10016);
            service.Start();
            // Polls every 50 ms for up to 5 seconds for a pending connection.
            Func<bool> pending = () =>
            {
                var w = System.Diagnostics.Stopwatch.StartNew();
                while (!service.Pending() && w.ElapsedMilliseconds < 5000) System.Threading.Thread.Sleep(50);
                return service.Pending();
            };
            bool first = false, again = false;
            try
            {
                Open(main, "toolStripConfigura_Click", f =>
                {
                    first = pending();
                    // Accepting and closing the first connection at once makes the peer hang up.
                    // The dialog must then connect again within another 5 seconds.
                    if (first) service.AcceptTcpClient().Close();
                    again = pending();
                    Call(f, "cmdAnnulla_Click");
                });
            }
            finally { service.Stop(); }
            Assert.True(first);
            Assert.True(again);
        }

        [Fact]
        public void SequencePauseRowsMoveAndASaveThatIsRefusedKeepsTheStoredSequence()
        {
            frmMain main = Program.Start();
            // One stored pause row: messaggio '<P>', pausa 3.
            Exec("DELETE FROM sequenze; INSERT INTO sequenze (sequenza, indice, descrizione, messaggio, rip, pausa, conteggio) VALUES (1, 1, 'Morning', '<P>', 1, 3, 0)");
            string moved = null;
            // messaggio is limited to 255 characters, so the 300-character message added later is
            // refused.
            var boxes = FieldSize("sequenze", "messaggio", 255, () => Open(main, "toolStripConfigura_Click",
                f => Call(f, "btnSeq_Click", C<Button>(f, "btnSeq1")),
                s =>
                {
                    // The first Aggiungi adds a pause of 7. After Giu moves row 0 down, row 1
                    // holds 7 and row 0 holds 3. The second Aggiungi adds the long message, its Ok
                    // is refused, and Annulla then closes the sequence dialog.
                    DataGridView g = C<DataGridView>(s, "dataGridSequenza");
                    Call(s, "btnAggiungi_Click");
                    g.CurrentCell = g[0, 0];
                    Call(s, "btnGiu_Click");
                    moved = g[3, 1].Value + "|" + g[3, 0].Value;
                    Call(s, "btnAggiungi_Click");
                    Call(s, "cmdOk_Click");
                    Call(s, "cmdAnnulla_Click");
                },
                d =>
                {
                    C<CheckBox>(d, "checkPausa").Checked = true;
                    C<NumericUpDown>(d, "numPausa").Value = 7;
                    Call(d, "cmdOk_Click");
                },
                d =>
                {
                    C<TextBox>(d, "textMessaggio").Text = "/" + new string('a', 300) + ".wav";
                    Call(d, "cmdOk_Click");
                }));

            Assert.Equal("7|3", moved);
            Assert.Single(boxes, b => b.Contains("The field is too small"));
            // The refused save leaves the stored sequence unchanged.
            Assert.Equal(new[] { "1|<P>|3" }, Rows("SELECT indice, messaggio, pausa FROM sequenze"));
        }
    }
}
