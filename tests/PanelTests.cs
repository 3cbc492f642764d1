/*
 * Drives frmMain's device panel through its own handlers after a scan or a direct selection, then
 * checks labels, button states, colours and tooltips. It also checks the files the simulated
 * devices write under Program.Device. The helpers share the Ui.Click mechanism: a 100 ms form
 * timer keeps ticking inside the modal loop of any dialog a handler opens, so login, message and
 * file dialogs are answered while the handler is still waiting. Tests that change a device (relay,
 * address) either undo the change or depend on the device keeping its own state, because devices
 * and the database outlive each test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Evteno;
using Mono.Data.Sqlite;
using Xunit;

namespace Tests
{
    // frmMain's device panel (Properties tab) against the simulated devices of stubs/device/devices.txt.
    public class PanelTests
    {
        /// <summary>
        /// Serial and MAC of the simulated AD630S, in the form the panel labels and the backup file
        /// show them.
        /// </summary>
        const string Sn = "A630000101", Mac = "40 A3 6B 01 02 03";

        // Scans (unless told not to) and selects the device whose row starts with name, as a click in the list does.
        static frmMain Select(frmMain f, string name, bool scan = true)
        {
            if (scan) Ui.Click(f, "btnScan_Click");
            ListView list = Ui.Get<ListView>(f, "listDispositivi");
            // Row texts are padded with a space on both sides, as in " AD630S - Entrance door", so
            // "AD630S" cannot match a row whose model only begins with those letters.
            ListViewItem item = list.Items.Cast<ListViewItem>().First(i => i.Text.StartsWith(" " + name + " "));
            IntPtr h = list.Handle;     // Mono's ListView keeps no selection before it has a window
            // Setting Focused and then Selected raises the list's selection change, which is what
            // fills the panel for the chosen device.
            item.Focused = true;
            item.Selected = true;
            return f;
        }

        static T C<T>(frmMain f, string name) { return Ui.Get<T>(f, name); }

        // The form is never shown in tests, so Visible is false everywhere: the control's own flag (Mono).
        static bool Shown(Control c) { return Ui.Get<bool>(c, "is_visible"); }

        /// <summary>
        /// Path of a file belonging to the simulated device with serial Sn; the tests read markers
        /// and values there to see what a handler sent.
        /// </summary>
        static string Device(string file) { return Program.Device(Sn, file); }

        // Answers the first modal dialog that match finds (checked every 100 ms) with act, while the handler runs.
        static List<string> Click(frmMain f, string handler, object sender, Func<Form, bool> match, Action<Form> act)
        {
            using (Timer t = new Timer { Interval = 100 })
            {
                // The timer runs on the UI thread, so it ticks inside the modal loop that the
                // handler's dialog starts, and it acts on the first dialog that is visible and
                // matches.
                t.Tick += delegate
                {
                    Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && match(x));
                    if (d == null) return;
                    // The timer is stopped before act runs, so act is applied only once, even when
                    // act itself opens further modal loops.
                    t.Stop();
                    act(d);
                };
                t.Start();
                // Ui.Click also runs its own closer timer during this call, so message boxes and
                // login dialogs are still answered while this timer waits for the dialog that
                // match accepts.
                return Ui.Click(f, handler, sender);
            }
        }

        // Mono's file dialogs run as CommonDialog.DialogForm: type the name and press Open/Save.
        static List<string> ClickChoosingFile(frmMain f, string handler, string file)
        {
            // The dialog opens on the Desktop folder and refuses a file name while that folder is missing.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            // Only a DialogForm whose owner field holds a FileDialog is accepted, so message
            // boxes, which Ui.Click answers itself, are left alone.
            return Click(f, handler, null, d => d.GetType().Name == "DialogForm" && Ui.Get<CommonDialog>(d, "owner") is FileDialog, d =>
            {
                FileDialog fd = (FileDialog)Ui.Get<CommonDialog>(d, "owner");
                Ui.Get<ComboBox>(fd, "fileNameComboBox").Text = file;
                // Calls the dialog's private Open/Save handler with the typed name, as pressing
                // the button would, so the file dialog returns that path to the handler.
                typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(fd, new object[] { null, EventArgs.Empty });
            });
        }

        // A user with the given privileges (password = name), logged in.
        static frmMain StartAs(string user, int privilegi)
        {
            // The form is discarded at once; the insert below needs the utenti table in
            // Program.Database to be in place first.
            Program.New().Dispose();
            using (var c = new SqliteConnection("Data Source=" + Program.Database + ";Journal Mode=Wal"))
            {
                c.Open();
                // The password is stored as the user name itself, which is why Program.Start is
                // then given the user name twice.
                var cmd = new SqliteCommand("INSERT INTO utenti ([user], [password], [descrizione], [privilegi]) VALUES (@u, @u, '', @p)", c);
                cmd.Parameters.AddWithValue("@u", user);
                cmd.Parameters.AddWithValue("@p", privilegi);
                cmd.ExecuteNonQuery();
            }
            return Program.Start(user, user);
        }

        static string Temp(string content = null)
        {
            // A 32-digit hex Guid name keeps each call's file distinct. When content is null no
            // file is created, so a backup test can check what the handler wrote.
            string p = Path.Combine(Program.Folder, Guid.NewGuid().ToString("N") + ".txt");
            if (content != null) File.WriteAllText(p, content);
            return p;
        }

        [Fact]
        public void ScanListsTheDevicesAndSelectionShowsThem()
        {
            frmMain f = Select(Program.Start(), "AD630S");

            ListView list = C<ListView>(f, "listDispositivi");
            // The scan lists the devices in this order, and each row's image key names the model
            // family, as the second assertion checks.
            Assert.Equal(new[] { " AD630S - Entrance door", " AA-15 - Warehouse" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.Equal(new[] { "ad630", "aa-15" }, list.Items.Cast<ListViewItem>().Select(i => list.SmallImageList.Images.Keys[i.ImageIndex]));
            Assert.StartsWith("AD630S - v.3.2.1", C<Label>(f, "lblNome").Text);
            Assert.Equal(Sn + " / " + Mac, C<Label>(f, "lblSN").Text);
            Assert.Equal("127.0.0.2 (255.0.0.0)", C<Label>(f, "lblAddr").Text);
            // On an AD630S all nine play buttons are enabled.
            Assert.All(Enumerable.Range(1, 9), n => Assert.True(C<Button>(f, "btnPlay" + n).Enabled));
        }

        [Fact]
        public void PlayButtonsFollowTheModel()
        {
            frmMain f = Program.Start();
            string[] models = { "AD630S", "AD640S", "AD635S", "AD630SAL", "AA-600S", "AD61xS", "AA-64xS", "AD639SRV", "AA-15", "AD611" };
            // Replaces the scanned devices with one entry per model name, padded to 20 characters,
            // so only the model changes between rows; the list rows are refilled with plain names
            // to match.
            Ui.Set(f, "dev", models.Select(m => new TemaDevice { nome = m.PadRight(20), sn = "", ver = "", ip = "127.0.0.99", mask = "", mac = "00 00 00 00 00 00",
                desc = "", mcaddr11 = "", mcport11 = "" }).ToList());
            ListView list = C<ListView>(f, "listDispositivi");
            // Reading Handle creates the list's window, without which selection is not kept.
            IntPtr h = list.Handle;
            list.Items.Clear();
            foreach (string m in models) list.Items.Add(m);

            var enabled = new List<int>();
            foreach (ListViewItem item in list.Items)
            {
                item.Focused = true;
                item.Selected = true;
                enabled.Add(Enumerable.Range(1, 9).Count(n => C<Button>(f, "btnPlay" + n).Enabled));
                Assert.True(C<Button>(f, "btnPlay1").Enabled);
                // Deselecting before the next row keeps exactly one row selected while the buttons
                // are counted.
                item.Selected = false;
            }
            // One count per model in models order: AD639SRV enables only btnPlay1, AA-15 and AD611
            // enable six buttons, and every other model enables all nine.
            Assert.Equal(new[] { 9, 9, 9, 9, 9, 9, 9, 1, 6, 6 }, enabled);
        }

        [Fact]
        public void PlayAndStopReachTheDevice()
        {
            // Old marker files are removed so the assertions below can only see what this run
            // produced.
            File.Delete(Device("tmp/doplay"));
            File.Delete(Device("tmp/stopplay"));
            frmMain f = Select(Program.Start(), "AD630S");

            Assert.Empty(Ui.Click(f, "btnPlay3_Click", C<Button>(f, "btnPlay3")));
            // The device records the number of the pressed button, here 3 from btnPlay3.
            Assert.Equal("3", File.ReadAllText(Device("tmp/doplay")).Trim());
            Assert.Empty(Ui.Click(f, "btnStop_Click", C<Button>(f, "btnStop")));
            Assert.True(File.Exists(Device("tmp/stopplay")));
        }

        [Fact]
        public void PanelActionsFollowTheUserPrivileges()
        {
            const string NoPerm = "Warning|You do not have permission for this operation";
            File.Delete(Device("tmp/doplay"));

            // A user with privilege value 16 is refused play, and the missing doplay file shows
            // that nothing reached the device.
            frmMain mic = Select(StartAs("mic16", 16), "AD630S");
            Assert.Contains(NoPerm, Ui.Click(mic, "btnPlay2_Click", C<Button>(mic, "btnPlay2")).Single());
            Assert.False(File.Exists(Device("tmp/doplay")));

            // With privilege value 8 play goes through, but relay, backup and restore are refused,
            // and the address change button stays hidden.
            frmMain play = Select(StartAs("play8", 8), "AD630S");
            Assert.Empty(Ui.Click(play, "btnPlay2_Click", C<Button>(play, "btnPlay2")));
            Assert.Equal("2", File.ReadAllText(Device("tmp/doplay")).Trim());
            Assert.Contains(NoPerm, Ui.Click(play, "btnRele_Click", C<Button>(play, "btnRele1")).Single());
            Assert.Contains(NoPerm, Ui.Click(play, "btnBackup_Click", C<Button>(play, "btnBackup")).Single());
            Assert.Contains(NoPerm, Ui.Click(play, "btnRestore_Click", C<Button>(play, "btnRestore")).Single());
            Assert.False(Shown(C<Button>(play, "btnChange")));

            // The default start shows btnChange, in contrast to the play-only user.
            Assert.True(Shown(C<Button>(Select(Program.Start(), "AD630S"), "btnChange")));
        }

        [Fact]
        public void VolumeButtonsChangeTheLevel()
        {
            frmMain f = Select(Program.Start(), "AD630S");
            // Reads the level the device holds now, so the test works from any starting value and
            // puts the level back where it found it.
            int v = int.Parse(File.ReadAllText(Device("volume")).Trim());
            Button plus = C<Button>(f, "btnVolInc"), minus = C<Button>(f, "btnVolDec");
            Ui.Click(f, "btnVol_Click", plus);
            // The panel shows the level in brackets; with v = 5, plus shows "(6)" and minus
            // returns it to "(5)".
            Assert.Equal("(" + (v + 1) + ")", C<Label>(f, "label10").Text);
            Ui.Click(f, "btnVol_Click", minus);
            Assert.Equal("(" + v + ")", C<Label>(f, "label10").Text);
            // The file ends equal to its start value, so the device has been left unchanged for
            // later tests.
            Assert.Equal(v.ToString(), File.ReadAllText(Device("volume")).Trim());
        }

        [Fact]
        public void VolumeOnADeviceThatNeverAnswersGivesUp()
        {
            frmMain f = Select(Program.Start(), "AD630S");
            // The listener is started but never accepts; the OS still completes connections in its
            // backlog, so a connect succeeds and then no data ever comes.
            var silent = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Parse("127.0.0.9"), 6000);
            silent.Start();
            // Closing the listener after 15 s resets the connection it never accepted, and so ends a read that waits on.
            using (new System.Threading.Timer(_ => silent.Stop(), null, 15000, System.Threading.Timeout.Infinite))
            {
                // Rewriting the address label points the handler at the silent listener instead of
                // the device.
                C<Label>(f, "lblAddr").Text = "127.0.0.9 (255.0.0.0)";
                var watch = System.Diagnostics.Stopwatch.StartNew();
                Ui.Click(f, "btnVol_Click", C<Button>(f, "btnVolInc"));
                // The limit of 10 s is below the 15 s at which the listener is stopped, so the
                // handler has to return by its own timeout, not because the connection was reset.
                Assert.InRange(watch.ElapsedMilliseconds, 0, 10000);
            }
            // Stops the listener at once if the handler returned early, so port 6000 is freed for
            // later runs.
            silent.Stop();
        }

        [Fact]
        public void RelayOnForTheConfiguredTimeThenBack()
        {
            frmMain f = Select(Program.Start(), "AD630S");
            // Both relay times are set to 2, so two timer2_Tick calls are needed before a relay
            // switches back.
            frmMain.trele1 = frmMain.trele2 = 2;
            foreach (int n in new[] { 1, 2 })
            {
                Button b = C<Button>(f, "btnRele" + n);
                Ui.Click(f, "btnRele_Click", b);
                // Pressing switches the relay on at the device, and the button shows white text on
                // a colour that differs from an ordinary button, with btnBackup taken as the
                // reference.
                Assert.Equal("1", File.ReadAllText(Device("relay" + n)).Trim());
                Assert.Equal(System.Drawing.Color.White, b.ForeColor);
                Assert.NotEqual(C<Button>(f, "btnBackup").BackColor, b.BackColor);

                Ui.Click(f, "timer2_Tick");
                // After one of the two ticks the relay is still on.
                Assert.Equal(System.Drawing.Color.White, b.ForeColor);
                Ui.Click(f, "timer2_Tick");
                // The second tick ends the time, and the button's colours go back to those of
                // btnBackup.
                Assert.Equal(System.Drawing.Color.Black, b.ForeColor);
                Assert.Equal(C<Button>(f, "btnBackup").BackColor, b.BackColor);
            }
        }

        [Fact]
        public void RelayPressedWhileOnSwitchesOffAndStateStaysWithTheDevice()
        {
            frmMain f = Select(Program.Start(), "AD630S");
            // A long relay time keeps the relay on for the whole test, since no tick is driven
            // here.
            frmMain.trele1 = 30;
            Button b = C<Button>(f, "btnRele1");
            Ui.Click(f, "btnRele_Click", b);
            Assert.Equal("1", File.ReadAllText(Device("relay1")).Trim());

            // No new scan is run, so the relay state stays at the device. Selecting AA-15 shows
            // its relay as off, and selecting AD630S again shows its own relay as still on.
            Select(f, "AA-15", false);
            Assert.Equal(System.Drawing.Color.Black, b.ForeColor);
            Select(f, "AD630S", false);
            Assert.Equal(System.Drawing.Color.White, b.ForeColor);

            // A press while the relay is on switches it off at once, writing 0, instead of
            // starting a new period.
            Ui.Click(f, "btnRele_Click", b);
            Assert.Equal("0", File.ReadAllText(Device("relay1")).Trim());
            Assert.Equal(System.Drawing.Color.Black, b.ForeColor);
            Assert.Equal(C<Button>(f, "btnBackup").BackColor, b.BackColor);
        }

        [Fact]
        public void InfoShowsTheDeviceTextAsABalloon()
        {
            frmMain f = Select(Program.Start(), "AD630S");
            Button info = C<Button>(f, "btnMoreInfo");
            Ui.Click(f, "btnMoreInfo_Click", info);
            ToolTip tip = C<ToolTip>(f, "buttonToolTip");
            // The info text is shown as a balloon tooltip on the info button, and its first lines
            // carry the device's SIP extension and name.
            Assert.True(tip.IsBalloon);
            Assert.StartsWith("SIP extension:201\nName: AD630S", tip.GetToolTip(info));
        }

        [Fact]
        public void BackupSavesTheDeviceConfiguration()
        {
            frmMain f = Select(Program.Start(), "AD630S");
            string file = Temp();
            // This login answers the device credentials prompt that backup opens before the save
            // dialog.
            Ui.Logins.Enqueue(new[] { "admin", "admin" });
            Assert.Empty(ClickChoosingFile(f, "btnBackup_Click", file));
            // The saved configuration has one key=value line per setting, and includes the
            // device's serial and MAC.
            Assert.Contains("serial=" + Sn + "\n", File.ReadAllText(file));
            Assert.Contains("mac=" + Mac + "\n", File.ReadAllText(file));
        }

        [Fact]
        public void RestoreSendsTheFileAndRunsTheRestore()
        {
            // Both markers are removed first, so their presence afterwards comes from this
            // restore.
            File.Delete(Device("root/default.txt"));
            File.Delete(Device("tmp/setdefault"));
            frmMain f = Select(Program.Start(), "AD630S");
            Ui.Logins.Enqueue(new[] { "admin", "admin" });
            Assert.Empty(ClickChoosingFile(f, "btnRestore_Click", Temp("volume=4\n")));
            // The chosen file reaches the device byte for byte as root/default.txt.
            Assert.Equal("volume=4\n", File.ReadAllText(Device("root/default.txt")));
            // Restore also leaves the setdefault, aa and videos markers in the device's tmp
            // folder.
            Assert.All(new[] { "setdefault", "aa", "videos" }, x => Assert.True(File.Exists(Device("tmp/" + x))));
        }

        [Fact]
        public void WrongDeviceCredentialsGiveTheAccessError()
        {
            File.Delete(Device("root/default.txt"));
            frmMain f = Select(Program.Start(), "AD630S");
            Ui.Logins.Enqueue(new[] { "admin", "wrong" });
            // Wrong credentials end in a single box whose caption names the action (Backup,
            // Restore), followed by the access error.
            Assert.StartsWith("Backup|Unable to access the device", Ui.Click(f, "btnBackup_Click").Single());

            Ui.Logins.Enqueue(new[] { "admin", "wrong" });
            Assert.StartsWith("Restore|Unable to access the device", ClickChoosingFile(f, "btnRestore_Click", Temp("x=1\n")).Single());
            // The missing default.txt shows that the rejected restore sent nothing.
            Assert.False(File.Exists(Device("root/default.txt")));

            // With the Logins queue empty, the closer cancels the login dialog, and the handler
            // then shows no box.
            Assert.Empty(Ui.Click(f, "btnBackup_Click"));    // login cancelled: nothing happens
        }

        [Fact]
        public void SerialAndMacGoToTheClipboard()
        {
            frmMain f = Select(Program.Start(), "AD630S");
            // Clicking the serial label copies the label text, serial and MAC joined by " / ".
            Ui.Click(f, "lblSN_Click", C<Label>(f, "lblSN"));
            Assert.Equal(Sn + " / " + Mac, Clipboard.GetText());
        }

        [Fact]
        public void ChangeSetsTheDeviceAddress()
        {
            frmMain f = Select(Program.Start(), "AD630S");
            string mac = null;
            List<string> set = null;
            try
            {
                // The set-address dialog is found by type. Its mac field shows which device the
                // panel passed in, and the new address is applied by running its Set handler from
                // inside the modal loop.
                List<string> boxes = Click(f, "btnChange_Click", C<Button>(f, "btnChange"), d => d is scan.formSetIp, d =>
                {
                    mac = ((scan.formSetIp)d).mac;
                    Address(d, "127.0.0.22");
                    set = Ui.Click(d, "cmdSet_Click");
                    d.Close();
                });
                Assert.Equal(Mac, mac);
                // The confirmation box shows while either the inner Ui.Click on cmdSet_Click or
                // the outer one on btnChange_Click is polling, so the two box lists are searched
                // together.
                Assert.Contains(boxes.Concat(set), b => b.StartsWith("Set|IP configuration changed"));    // either closer may answer it
                // Select scans again by default, so the label shows the address the device now
                // reports.
                Assert.Equal("127.0.0.22 (255.0.0.0)", C<Label>(Select(f, "AD630S"), "lblAddr").Text);
            }
            finally
            {
                scan.formSetIp back = new scan.formSetIp { mac = Mac };
                back.CreateControl();
                Address(back, "127.0.0.2");
                Ui.Click(back, "cmdSet_Click");
                // sshd comes back on the old address in its own time: later tests use it.
                for (int i = 0; i < 50 && !Listens("127.0.0.2", 22); i++) System.Threading.Thread.Sleep(100);
            }
            Assert.Equal("127.0.0.2 (255.0.0.0)", C<Label>(Select(f, "AD630S"), "lblAddr").Text);
        }

        static void Address(Form setIp, string ip)
        {
            Ui.Get<RadioButton>(setIp, "radioStatic").Checked = true;
            Ui.Get<TextBox>(setIp, "textIP").Text = ip;
            Ui.Get<TextBox>(setIp, "textMask").Text = "255.0.0.0";
        }

        static bool Listens(string ip, int port)
        {
            // The TcpClient constructor connects at once; any failure, such as a refused
            // connection, counts as not listening.
            try { using (new System.Net.Sockets.TcpClient(ip, port)) return true; }
            catch (Exception) { return false; }
        }

        [Fact]
        public void CameraPictureAndZoomWindowThatKeepsItsPlace()
        {
            frmMain f = Select(Program.Start(), "AD630S");
            PictureBox pic = C<PictureBox>(f, "pictureBox1");
            // The camera picture arrives in its own time; the test polls for up to 5 s before
            // requiring it.
            for (int i = 0; i < 50 && pic.Image == null; i++) System.Threading.Thread.Sleep(100);
            Assert.NotNull(pic.Image);

            // Clicking the picture opens the zoom window, kept in the frmWC field, and shows it.
            Ui.Click(f, "pictureBox1_Click", pic);
            frmWebCam zoom = C<frmWebCam>(f, "frmWC");
            Assert.True(zoom.Visible);
            zoom.SetBounds(120, 140, 400, 300);
            zoom.Close();                            // hides it and stores the place for admin
            Assert.False(zoom.Visible);

            // Clearing the field makes the next click build a new window instead of showing the
            // hidden one.
            Ui.Set(f, "frmWC", null);                // next time: a new window
            Ui.Click(f, "pictureBox1_Click", pic);
            frmWebCam again = C<frmWebCam>(f, "frmWC");
            Assert.NotSame(zoom, again);
            // The new window opens at the bounds the closed one had, which shows the place was
            // stored and read back.
            Assert.Equal(new System.Drawing.Rectangle(120, 140, 400, 300), again.Bounds);
            again.Hide();
        }
    }
}
