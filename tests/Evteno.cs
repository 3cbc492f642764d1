using System;
using System.IO;
using Evteno;

namespace Tests
{
    // Evteno as Program starts it: a program folder holding the shipped evteno.mdb, the database copied
    // on first start to c:\evteno (MONO_IOMAP=all maps it to the folder "c:" beside it), the devices'
    // state in DEVICE_STATE.
    static class Program
    {
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "evteno-tests-" + Guid.NewGuid().ToString("N"));

        static Program()
        {
            string built = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../Evteno/bin/Debug/net48/evteno.mdb");
            Directory.CreateDirectory(Path.Combine(Folder, "c:/evteno"));
            File.Copy(built, Path.Combine(Folder, "evteno.mdb"));
            // The SIP stand-in next to Evteno.exe (the test runner's shadow copy), where Mono's DllImport looks,
            // before any method calling it is compiled; the program uses it only once lpconn.dll is in its folder.
            File.Copy(Path.Combine(Path.GetDirectoryName(built), "lpconn.dll"), Path.Combine(Path.GetDirectoryName(typeof(frmMain).Assembly.Location), "lpconn.dll"), true);
            Environment.CurrentDirectory = Folder;
            // A program that exits mid camera request leaves its connection open; the whole run is one
            // process, so the next programs must not wait for the default two per device.
            System.Net.ServicePointManager.DefaultConnectionLimit = 100;
        }

        public static string Database { get { return Path.Combine(Folder, "c:/evteno/evteno.mdb"); } }

        public static string Device(string serial, string file)
        {
            return Path.Combine(Environment.GetEnvironmentVariable("DEVICE_STATE"), serial, file);
        }

        static frmMain running;

        // One program at a time, as a user runs it: the one started before exits first (its FormClosing).
        public static frmMain New(params string[] args)
        {
            if (running != null && !running.IsDisposed)
            {
                typeof(frmMain).GetMethod("frmMain_FormClosing", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(running, new object[] { running, new System.Windows.Forms.FormClosingEventArgs(System.Windows.Forms.CloseReason.UserClosing, false) });
                running.Dispose();
            }
            // Mono maps backslashes when it opens a file, not in File.Exists: as start.sh does, the literal
            // name points at the copy once there is one.
            Mono.Unix.UnixSymbolicLinkInfo literal = new Mono.Unix.UnixSymbolicLinkInfo(Path.Combine(Folder, "c:\\evteno\\evteno.mdb"));
            if (File.Exists(Database) && !literal.Exists)
                literal.CreateSymbolicLinkTo("c:/evteno/evteno.mdb");
            running = new frmMain(args);
            return running;
        }

        // frmMain started and logged in as the given user.
        public static frmMain Start(string user = "admin", string password = "admin", params string[] args)
        {
            frmMain f = New(args);
            Ui.Logins.Enqueue(new[] { user, password });
            Ui.Click(f, "frmMain_Load");
            return f;
        }
    }
}
