/*
 * Tests that drive frmMain's door (video console) features without showing any window. Each test
 * first writes door and general settings into the SQLite database, then starts a logged-in program
 * through Program.Start. It then calls the form's handlers and timer ticks directly by reflection
 * and checks controls, the device's relay files under DEVICE_STATE and the SIP hook text. Dialogs
 * that open modally are answered from a WinForms timer that polls Application.OpenForms while the
 * handler blocks. Every test ends with Reset in finally, so settings, extra rows and running
 * timers do not carry over into the next test.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Evteno;
using Mono.Data.Sqlite;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Tests
{
    // The video console's doors: configuration, relays, pop-up, SIP calls, video console mode.
    public class DoorTests
    {
        /// <summary>
        /// Covers private and static members, so Call and Shown can reach handlers and fields that
        /// are not public.
        /// </summary>
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        const string Door = "A630000101"; // AD630S 127.0.0.2, extension 201

        // frmMain's constructor makes the tables (videoconsole, varie's SIP columns) these tests set first.
        static DoorTests() { Program.New(); }

        /// <summary>
        /// Opens a new WAL connection for each statement and disposes it at the end of the using
        /// block, so no connection is held between statements. Only non-queries run here, and
        /// nothing is returned.
        /// </summary>
        static void Sql(string sql, params object[] values)
        {
            using (var c = new SqliteConnection("Data Source=" + Program.Database + ";Journal Mode=Wal"))
            {
                c.Open();
                var cmd = new SqliteCommand(sql, c);
                // Values are bound by position, so they must follow the order of the ?
                // placeholders in sql.
                foreach (object v in values) cmd.Parameters.Add(new SqliteParameter { Value = v });
                cmd.ExecuteNonQuery();
            }
        }

        // Door n as formConfVideo stores it.
        static void SetDoor(int n, string desc, string addr, string ext, int t1, int t2, bool porter)
        {
            Sql("UPDATE videoconsole SET descrizione=?, indirizzo=?, interno=?, trele1=?, trele2=?, disrele=? WHERE numero=?", desc, addr, ext, t1, t2, porter, n);
        }

        // Puts the settings back so the other tests start as usual.
        static void Reset(frmMain f)
        {
            // This has no WHERE clause, so it empties every door row and not only the ones a test
            // set.
            Sql("UPDATE videoconsole SET descrizione='', indirizzo='', interno='', trele1=0, trele2=0, disrele=0");
            Sql("UPDATE generale SET popup=0, videoconsole=0, videox1=0");
            Sql("UPDATE varie SET pbx='', sipuser='', sippassword=''");
            // Removes a row that holds only pbx, such as the one the SIP test inserts when varie
            // was empty.
            Sql("DELETE FROM varie WHERE trele1 IS NULL");
            // Removes the settings row that closing writes when there is no logged-in user (see
            // the video console mode test).
            Sql("DELETE FROM generale WHERE user='' OR user IS NULL");
            frmMain.reloadVideoPar = true;
            // Stops f's timers, so the disposed or abandoned form no longer ticks while later
            // tests run.
            Ui.Get<Timer>(f, "timer2").Enabled = false;
            Ui.Get<Timer>(f, "timer4").Enabled = false;
        }

        /// <summary>
        /// Looks the method up by name only and passes args as they are. Unwrapping
        /// TargetInvocationException lets the test report the handler's own exception.
        /// </summary>
        static object Call(object o, string method, params object[] args)
        {
            try { return o.GetType().GetMethod(method, All).Invoke(o, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        // Runs act; each modal dialog of type T that opens is handed to answer (which must close it).
        static void Modal<T>(Action act, Action<T> answer) where T : Form
        {
            // This timer only ticks while a message loop runs, which is the modal dialog's own
            // loop opened inside act. If answer leaves a dialog open, it is handed the same dialog
            // again on the next tick.
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                // ToList takes a snapshot first, because answer closes forms and that changes
                // OpenForms while it is being enumerated.
                foreach (T d in Application.OpenForms.OfType<T>().Where(d => d.Visible).ToList())
                    answer(d);
            };
            t.Start();
            // The finally block stops the timer even when act throws, so it cannot answer dialogs
            // opened by later code.
            try { act(); }
            finally { t.Stop(); t.Dispose(); }
        }

        /// <summary>
        /// Each call stands for one timer2 period. For example, with a relay time of 5, Tick(f, 5)
        /// is enough to bring the relay button back to LightGray.
        /// </summary>
        static void Tick(frmMain f, int n = 1)
        {
            for (int i = 0; i < n; i++) Ui.Click(f, "timer2_Tick");
        }

        static string Relay(int n)
        {
            // This is the relay file of the device with serial Door. It reads "1" while the relay
            // is on and "0" after it is released.
            return File.ReadAllText(Program.Device(Door, "relay" + n)).Trim();
        }

        // Shown as ShowDoor left it (the form itself is never shown in the tests).
        static bool Shown(Control c)
        {
            // Control.Visible would also depend on the parent form being shown, so the control's
            // own private flag is read instead.
            return (bool)typeof(Control).GetField("is_visible", All).GetValue(c);
        }

        /// <summary>
        /// Pumps messages with DoEvents every 50 ms, so asynchronous results such as the camera
        /// picture can arrive. It returns false once ms has passed. Until(() =&gt; false, 1000)
        /// works as a one-second pumping pause.
        /// </summary>
        static bool Until(Func<bool> ok, int ms = 5000)
        {
            for (Stopwatch w = Stopwatch.StartNew(); w.ElapsedMilliseconds < ms; Thread.Sleep(50))
            {
                Application.DoEvents();
                if (ok()) return true;
            }
            return false;
        }

        static MenuItem Menu(string door)
        {
            // The door number goes in Tag, and the context-menu handlers below receive this item
            // as their sender.
            return new MenuItem { Tag = door };
        }

        [Fact]
        public void DropDeviceOnDoor2_RelaysSettingsDelete_SingleViewArrows()
        {
            frmMain f = Program.Start();
            try
            {
                Ui.Click(f, "btnScan_Click");
                ListView list = Ui.Get<ListView>(f, "listDispositivi");
                // The AD630S found by the scan is the device that the drop on door 2 configures.
                list.Items.Cast<ListViewItem>().Single(i => i.Text.Contains("AD630S")).Focused = true;
                string shown = null;
                Modal<formConfVideo>(() => Call(f, "pictureConsole2_DragDrop", Ui.Get<PictureBox>(f, "pictureConsole2"),
                    new DragEventArgs(null, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy)), d =>
                {
                    shown = d.Text + "|" + Ui.Get<TextBox>(d, "textIndirizzo").Text + "|" + Ui.Get<TextBox>(d, "textInterno").Text;
                    Ui.Get<NumericUpDown>(d, "numRele").Value = 5;
                    Ui.Get<NumericUpDown>(d, "numLampada").Value = 3;
                    Call(d, "btnOk_Click", d, EventArgs.Empty);
                });
                // Only the end of the title is fixed: " #2" is the door the device was dropped on,
                // followed by the device's address and extension.
                Assert.EndsWith(" #2|127.0.0.2|201", shown);
                // The test never typed a description, so this text comes from the dialog itself.
                Assert.Equal("Entrance door", Ui.Get<Label>(f, "descVideo2").Text);
                Button rele = Ui.Get<Button>(f, "buttonRele2"), lamp = Ui.Get<Button>(f, "buttonLamp2");
                PictureBox picture = Ui.Get<PictureBox>(f, "pictureConsole2");
                // Reading Handle creates the control's window handle, which is not created
                // otherwise on a form that is never shown.
                Assert.NotEqual(IntPtr.Zero, picture.Handle);
                Assert.True(Until(() => picture.Image != null), "camera picture");

                // The sender chooses the door: buttonRele1_Click switches relay 1 of door 2. Its
                // time of 5 was set in numRele above, so five ticks release it.
                Ui.Click(f, "buttonRele1_Click", rele);
                Assert.Equal("1", Relay(1));
                Assert.Equal(Color.Red, rele.BackColor);
                Tick(f, 5);
                Assert.Equal(Color.LightGray, rele.BackColor);
                // The lamp relay has no time of its own here. Each click toggles relay 2: the
                // first turns it on and the second turns it off.
                Ui.Click(f, "buttonRele2_Click", lamp);
                Assert.Equal("1", Relay(2));
                Assert.Equal(Color.Red, lamp.BackColor);
                Ui.Click(f, "buttonRele2_Click", lamp);
                Assert.Equal("0", Relay(2));
                Assert.Equal(Color.LightGray, lamp.BackColor);

                // Reopening the dialog must show the stored relay time, 5.
                Modal<formConfVideo>(() => Ui.Click(f, "Configurazione_Console_Click", Menu("2")), d =>
                {
                    Assert.Equal(5, Ui.Get<NumericUpDown>(d, "numRele").Value);
                    Ui.Get<TextBox>(d, "textDescrizione").Text = "Front door";
                    Call(d, "btnOk_Click", d, EventArgs.Empty);
                });
                Assert.Equal("Front door", Ui.Get<Label>(f, "descVideo2").Text);

                // Every visible form is handed to the answer, but only the confirmation box gets a
                // reply. Setting its DialogResult closes it.
                Modal<Form>(() => Ui.Click(f, "Elimina_Console_Click", Menu("2")), d =>
                {
                    if (d.GetType().Name == "MessageBoxForm") d.DialogResult = DialogResult.Yes;
                });
                Assert.Equal("", Ui.Get<Label>(f, "descVideo2").Text);
                // An emptied door's tag is "0/", meaning no time and no address.
                Assert.Equal("0/", rele.Tag);
                // Pumps for one second so the camera picture can be cleared before the check.
                Until(() => false, 1000);
                Assert.Null(picture.Image);

                Sql("UPDATE generale SET videox1=1");
                // Starting a second program first closes f, so single is now the only running
                // form.
                frmMain single = Program.Start();
                PictureBox[] doors = Enumerable.Range(1, 4).Select(i => Ui.Get<PictureBox>(single, "pictureConsole" + i)).ToArray();
                // Gives the number of the first shown door picture, or 0 when none is shown.
                Func<int> door = () => Array.FindIndex(doors, Shown) + 1;
                Assert.Equal(1, doors.Count(Shown));
                Assert.Equal(1, door());
                // The arrows stop at the ends: Left at door 1 stays on 1. Three Rights from door 2
                // go to 3, then 4, and then stay on 4.
                Ui.Click(single, "buttonLeft_Click");
                Assert.Equal(1, door());
                Ui.Click(single, "buttonRight_Click");
                Assert.Equal(2, door());
                Assert.True(Shown(Ui.Get<Button>(single, "buttonRele2")) && !Shown(Ui.Get<Button>(single, "buttonRele1")));
                Ui.Click(single, "buttonRight_Click");
                Ui.Click(single, "buttonRight_Click");
                Ui.Click(single, "buttonRight_Click");
                Assert.Equal(4, door());
                Ui.Click(single, "buttonLeft_Click");
                Assert.Equal(3, door());
                Assert.True(Ui.Get<Button>(single, "buttonRight").Right <= Ui.Get<TabPage>(single, "tabPage3").Width, "arrows inside the page");
                Reset(single);
            }
            finally
            {
                Reset(f);
            }
        }

        [Fact]
        public void DoorButtonPopsTheConsoleUpUntilEnd()
        {
            SetDoor(2, "Entrance door", "127.0.0.2", "201", 5, 3, false);
            Sql("UPDATE generale SET popup=1");
            frmMain f = Program.Start();
            // This file stands for the door button being pressed: it is held while the file exists
            // and released once it is deleted.
            string press = Program.Device(Door, "door");
            try
            {
                Assert.True(Ui.Get<bool>(f, "PopUp"));
                // The window starts minimized, so the pop-up has to maximize it and the release
                // has to return it to minimized.
                f.WindowState = FormWindowState.Minimized;
                File.WriteAllText(press, "");
                // Ticks on every poll, because only timer2 reads the press.
                Assert.True(Until(() => { Tick(f); return Ui.Get<TabControl>(f, "tabMain").SelectedIndex == 2; }), "pop-up");
                Assert.Equal(FormWindowState.Maximized, f.WindowState);
                Assert.Equal("M", f.Tag);
                File.Delete(press);
                Assert.True(Until(() => { Tick(f); return f.WindowState == FormWindowState.Minimized; }), "released");
                Assert.Equal("", f.Tag);
            }
            finally
            {
                // Deleting the file again is harmless, since File.Delete does not throw when the
                // file is already gone.
                File.Delete(press);
                Reset(f);
            }
        }

        // The SIP stand-in (Program puts lpconn.dll where DllImport finds it): the tests' Application.StartupPath is
        // the test host's folder, so frmMain_Load never starts SIP, but timer2 uses it once lpconn.dll is in the
        // current (program) folder. Registering is the stand-in linphonecsh.exe's work.
        static string Built(string file)
        {
            // Points four folders up from the test output, to Evteno's own build output.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../Evteno/bin/Debug/net48", file);
        }

        static void Sip(bool on)
        {
            // The program only uses SIP while lpconn.dll is in the current folder. Removing the
            // control files and terminating any call means no earlier call state carries over.
            if (on) File.Copy(Built("lpconn.dll"), "lpconn.dll", true); else File.Delete("lpconn.dll");
            foreach (string file in new[] { "incoming", "hangup", "registered" }) File.Delete(file);
            frmMain.linphoneTerminate(new StringBuilder(100));
        }

        static string Hook()
        {
            // The native call writes the hook state into this 100-character buffer.
            StringBuilder s = new StringBuilder(100);
            frmMain.linphoneStatusHook(s);
            return s.ToString();
        }

        [Fact]
        public void RegisteredDialHangUpIncomingAnswerRefuse()
        {
            SetDoor(2, "Entrance door", "127.0.0.2", "201", 5, 3, true);
            // Makes sure varie has a row, so the UPDATE below has something to change.
            Sql("INSERT INTO varie (pbx) SELECT '' WHERE NOT EXISTS (SELECT * FROM varie)");
            Sql("UPDATE varie SET pbx='127.0.0.1', sipuser='100', sippassword='pw'");
            Sip(true);
            frmMain f = Program.Start();
            // With timer4 off, the call button only blinks on the explicit timer4_Tick calls
            // below.
            Ui.Get<Timer>(f, "timer4").Enabled = false;
            try
            {
                // Registers as a separate process and waits for it to finish. The next tick then
                // shows the result in the status label.
                Process.Start(new ProcessStartInfo("mono", "\"" + Built("lp/linphonecsh.exe") + "\" register --host 127.0.0.1 --username 100 --password pw") { UseShellExecute = false }).WaitForExit();
                Tick(f);
                Assert.EndsWith("Registered", Ui.Get<ToolStripStatusLabel>(f, "toolStripStatusLabel3").Text);
                Assert.DoesNotContain("Not", Ui.Get<ToolStripStatusLabel>(f, "toolStripStatusLabel3").Text);

                Button tel = Ui.Get<Button>(f, "buttonTel2");
                Form hangup = Ui.Get<Form>(f, "hangup");
                // The first click dials and colours the button Cyan. A tick shows CALLING, and
                // after the wait a tick shows CONNECT.
                Ui.Click(f, "buttonTelVideoConsole_Click", tel);
                Assert.Equal(Color.Cyan, tel.BackColor);
                Tick(f);
                Assert.Equal("CALLING", f.sipstatus);
                Thread.Sleep(3200);
                Tick(f);
                Assert.Equal("CONNECT", f.sipstatus);
                Assert.Equal(Color.Red, tel.BackColor);
                Assert.True(hangup.Visible);
                Assert.StartsWith("Call out, hook=201 ", Hook());

                // Door 2 is a porter door, so hanging up with the second click must also release
                // both of its relays.
                Ui.Click(f, "buttonRele1_Click", Ui.Get<Button>(f, "buttonRele2"));
                Assert.Equal("1", Relay(1));
                Ui.Click(f, "buttonTelVideoConsole_Click", tel);
                Assert.Equal("0", Relay(1));
                Assert.Equal("0", Relay(2));
                Tick(f);
                Assert.Equal("IDLE", f.sipstatus);
                Assert.False(hangup.Visible);
                Assert.Equal(Color.LightGray, tel.BackColor);

                string blink = "";
                // An incoming URI with extension 201 selects door 2. Its picture tag becomes "v"
                // and each timer4 tick toggles the call button between LightGray and Lime.
                File.WriteAllText("incoming", "sip:201@127.0.0.1");
                Modal<frmIncoming>(() => Tick(f), d =>
                {
                    blink = Ui.Get<PictureBox>(f, "pictureConsole2").Tag + ":" + tel.BackColor.Name;
                    Ui.Click(f, "timer4_Tick");
                    blink += "," + tel.BackColor.Name;
                    Ui.Click(f, "timer4_Tick");
                    blink += "," + tel.BackColor.Name;
                    Call(d, "btnRispondi_Click", d, EventArgs.Empty);
                });
                Assert.Equal("v:LightGray,Lime,LightGray", blink);
                Assert.Equal(Color.Red, tel.BackColor);
                Assert.True(hangup.Visible);
                Assert.StartsWith("hook=answered", Hook());
                File.WriteAllText("hangup", "");
                Tick(f);
                Assert.False(hangup.Visible);

                File.WriteAllText("incoming", "sip:201@127.0.0.1");
                // Refusing the call leaves the hook at "hook=offhook" and shows no hang-up form.
                Modal<frmIncoming>(() => Tick(f), d => Call(d, "btnRifiuta_Click", d, EventArgs.Empty));
                Assert.Equal("hook=offhook", Hook());
                Assert.False(hangup.Visible);
            }
            finally
            {
                Sip(false);
                Reset(f);
            }
        }

        [Fact]
        public void VideoConsoleModeSkipsLoginAtEveryStart()
        {
            Sql("UPDATE generale SET videoconsole=1");
            frmMain f = null;
            try
            {
                // The check runs for two starts, so the first close must not turn video console
                // mode off for the next start.
                for (int start = 0; start < 2; start++)
                {
                    f = Program.New();
                    Assert.Empty(Ui.Click(f, "frmMain_Load"));
                    // The program gets these privileges without any login being queued.
                    Assert.Equal(65535, Ui.Get<int>(f, "privilegi"));
                    TabControl tabs = Ui.Get<TabControl>(f, "tabMain");
                    Assert.Same(Ui.Get<TabPage>(f, "tabPage3"), tabs.TabPages.Cast<TabPage>().Single());
                    Assert.True(Shown(tabs.TabPages[0]));
                    Assert.True(Ui.Get<SplitContainer>(f, "splitContainer1").Panel1Collapsed);
                    // Closing writes a settings row for the user (none in this mode).
                    Call(f, "frmMain_FormClosing", f, new FormClosingEventArgs(CloseReason.UserClosing, false));
                    // Stops this form's timer2, so it does not keep ticking once the loop starts a
                    // new program.
                    Ui.Get<Timer>(f, "timer2").Enabled = false;
                }
            }
            finally
            {
                Reset(f);
            }
        }

        [Fact]
        public void DoorTagsAreTimeSlashAddressAndTheRelayButtonsToggle()
        {
            SetDoor(1, "Entrance door", "127.0.0.2", "", 3, 2, false);
            SetDoor(2, "Warehouse", "127.0.0.3", "202", 4, 1, true);
            frmMain f = Program.Start();
            try
            {
                // For door 1, which has no extension, the call tag is "sip:" plus its address. The
                // descVideo tag holds disrele as "0" or "1".
                Assert.Equal(new object[] { "3/127.0.0.2", "2/127.0.0.2", "sip:127.0.0.2", "0" },
                    new[] { "buttonRele1", "buttonLamp1", "buttonTel1", "descVideo1" }.Select(c => Ui.Get<Control>(f, c).Tag));
                // Door 2 has an extension, so its call tag is just "202".
                Assert.Equal(new object[] { "4/127.0.0.3", "202", "1" }, new[] { "buttonRele2", "buttonTel2", "descVideo2" }.Select(c => Ui.Get<Control>(f, c).Tag));
                Assert.Equal("0/", Ui.Get<Button>(f, "buttonRele3").Tag);

                Button rele = Ui.Get<Button>(f, "buttonRele1");
                Ui.Click(f, "buttonRele1_Click", rele);
                Assert.Equal("1", Relay(1));
                // The relay timer is loaded with door 1's trele1 of 3. disrele stays empty because
                // door 1 is not a porter door.
                Assert.Equal(3, Ui.Get<int>(f, "timReleConsole"));
                Assert.Equal("", frmMain.disrele);
                // The second click turns the relay off before its time runs out.
                Ui.Click(f, "buttonRele1_Click", rele);
                Assert.Equal("0", Relay(1));
                Assert.Equal(Color.LightGray, rele.BackColor);

                Button empty = Ui.Get<Button>(f, "buttonLamp3");
                // An empty door's tag has no address, so the lamp button stays LightGray.
                Ui.Click(f, "buttonRele2_Click", empty);
                Assert.Equal(Color.LightGray, empty.BackColor);
            }
            finally
            {
                Reset(f);
            }
        }

        [Fact]
        public void FarEndHangUpReleasesThePortersRelays_IncomingUriSelectsTheDoorByExtension()
        {
            SetDoor(1, "Entrance door", "127.0.0.2", "201", 5, 5, true);
            SetDoor(3, "Warehouse", "127.0.0.3", "202", 5, 5, false);
            Sip(true);
            frmMain f = Program.Start();
            Ui.Get<Timer>(f, "timer4").Enabled = false;
            try
            {
                Ui.Click(f, "buttonTelVideoConsole_Click", Ui.Get<Button>(f, "buttonTel1"));
                Tick(f);
                Ui.Click(f, "buttonRele2_Click", Ui.Get<Button>(f, "buttonLamp1"));
                // During a call with porter door 1, switching its lamp records the door's address
                // in disrele.
                Assert.Equal("127.0.0.2", frmMain.disrele);
                Assert.Equal("1", Relay(2));
                // This file stands for the far end hanging up. On the next tick the call goes
                // IDLE, relay 2 is released and disrele is cleared.
                File.WriteAllText("hangup", "");
                Tick(f);
                Assert.Equal("IDLE", f.sipstatus);
                Assert.Equal("0", Relay(2));
                Assert.Equal("", frmMain.disrele);
                // The lamp button only turns back to LightGray on the tick after the hang-up.
                Tick(f);
                Assert.Equal(Color.LightGray, Ui.Get<Button>(f, "buttonLamp1").BackColor);

                foreach (string caller in new[] { "sip:202@127.0.0.1", "sip:999@127.0.0.1" })
                {
                    string doors = null;
                    File.WriteAllText("incoming", caller);
                    Modal<frmIncoming>(() => Tick(f), d =>
                    {
                        // Lists the door numbers whose picture tag is "v". Extension 202 matches
                        // door 3 only, while 999 matches no door and gives "".
                        doors = string.Concat(Enumerable.Range(1, 4).Select(i => Ui.Get<PictureBox>(f, "pictureConsole" + i).Tag.Equals("v") ? i.ToString() : ""));
                        Call(d, "btnRifiuta_Click", d, EventArgs.Empty);
                    });
                    Assert.Equal(caller.StartsWith("sip:202") ? "3" : "", doors);
                    // Lets the refused call finish before the next caller's file is written.
                    Tick(f);
                }
            }
            finally
            {
                Sip(false);
                Reset(f);
            }
        }
    }
}
