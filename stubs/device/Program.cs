// Device stand-in: simulates the network devices (intercoms) that Evteno and scan drive,
// on 127.x addresses inside the evteno network namespace. Usage: mono device.exe <settings file> <state folder>
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Mono.Unix;

namespace device
{
    class Device
    {
        public Dictionary<string, string> S = new Dictionary<string, string>();
        public string Dir;
        public IPAddress Ip, Mask;
        public byte[] Mac;

        public string Get(string k) { string v; return S.TryGetValue(k, out v) ? v : ""; }
        public string Name { get { return Get("name"); } }

        public string Read(string f, string def)
        {
            string p = Path.Combine(Dir, f);
            return File.Exists(p) ? File.ReadAllText(p).Trim() : def;
        }
        public void Write(string f, string v) { File.WriteAllText(Path.Combine(Dir, f), v + "\n"); }

        // Discovery answer: fixed-width NUL-padded ASCII record.
        public byte[] Record()
        {
            byte[] r = new byte[313];
            Put(r, 0, 20, Name); Put(r, 20, 10, Get("serial")); Put(r, 30, 10, Get("version"));
            Put(r, 40, 16, Ip.ToString()); Put(r, 56, 16, Mask.ToString()); Put(r, 72, 17, Get("mac"));
            Put(r, 89, 200, Get("description")); Put(r, 289, 16, Get("stream")); Put(r, 305, 6, Get("port"));
            Put(r, 312, 1, Get("streams"));
            return r;
        }
        static void Put(byte[] r, int at, int len, string v)
        {
            byte[] b = Encoding.ASCII.GetBytes(v);
            Array.Copy(b, 0, r, at, Math.Min(len, b.Length));
        }

        // Sends a UDP answer from the device's own address to the scanners' group.
        public void Answer(byte[] b)
        {
            try
            {
                using (UdpClient u = new UdpClient(new IPEndPoint(Ip, 0)))
                    u.Send(b, b.Length, new IPEndPoint(IPAddress.Parse("224.0.5.129"), 5151));
            }
            catch (Exception e) { Console.WriteLine(Name + ": udp answer failed: " + e.Message); }
        }

        List<TcpListener> listeners = new List<TcpListener>();
        List<NetworkStream> callers = new List<NetworkStream>();
        public bool Door;
        Process sshd;
        int[] relayOn = new int[3];

        // Opens the TCP services on the current address.
        public void Start()
        {
            foreach (int port in new int[] { 6000, 6001, 80, 8080 })
            {
                TcpListener l = new TcpListener(Ip, port);
                try { l.Start(); }
                catch (Exception e) { Console.WriteLine(Name + ": tcp " + Ip + ":" + port + " failed: " + e.Message); continue; }
                listeners.Add(l);
                Console.WriteLine(Name + ": tcp " + Ip + ":" + port);
                new Thread(() => Accept(l, port)) { IsBackground = true }.Start();
            }
            // SSH 22: OpenSSH through sshd.sh (beside device.exe).
            sshd = Process.Start(new ProcessStartInfo("sh", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sshd.sh") +
                "\" " + Ip + " \"" + Dir + "\"") { UseShellExecute = false });
            Console.WriteLine(Name + ": ssh " + Ip + ":22");
        }

        public void Stop()
        {
            foreach (TcpListener l in listeners)
                l.Stop();
            listeners.Clear();
            if (sshd != null && !sshd.HasExited)
            {
                Mono.Unix.Native.Syscall.kill(sshd.Id, Mono.Unix.Native.Signum.SIGTERM);
                sshd.WaitForExit(2000);
            }
            lock (callers)
            {
                foreach (NetworkStream s in callers)
                    s.Close();
                callers.Clear();
            }
        }

        void Accept(TcpListener l, int port)
        {
            while (true)
            {
                TcpClient c;
                try { c = l.AcceptTcpClient(); }
                catch (Exception) { return; }
                new Thread(() =>
                {
                    try
                    {
                        if (port == 6000)
                            Control(c);
                        else if (port == 6001)
                            Caller(c);
                        else
                            Http(c, port);
                    }
                    catch (Exception e) { Console.WriteLine(Name + ": port " + port + ": " + e.Message); }
                }) { IsBackground = true }.Start();
            }
        }

        // TCP 6000: one command, one reply, then the connection closes.
        void Control(TcpClient c)
        {
            using (c)
            {
                NetworkStream s = c.GetStream();
                s.ReadTimeout = 5000;
                byte[] b = new byte[256];
                string cmd = Encoding.ASCII.GetString(b, 0, s.Read(b, 0, b.Length));
                string a;
                lock (this)
                    a = Command(cmd);
                byte[] r = Encoding.ASCII.GetBytes(a);
                s.Write(r, 0, r.Length);
            }
        }

        // TCP 6001: the client stays connected and hears "CALL" / "END" when the door button is pressed / released.
        void Caller(TcpClient c)
        {
            lock (callers)
            {
                callers.Add(c.GetStream());
                if (Door)
                    Notify(c.GetStream(), "CALL");
            }
        }

        public void Notify(string msg)
        {
            lock (callers)
                foreach (NetworkStream s in callers.ToArray())
                    Notify(s, msg);
        }

        void Notify(NetworkStream s, string msg)
        {
            try { s.Write(Encoding.ASCII.GetBytes(msg), 0, msg.Length); }
            catch (Exception) { s.Close(); callers.Remove(s); }
        }

        // HTTP 80 (web page, backup; Basic auth) and 8080 (camera snapshot), one request per connection.
        void Http(TcpClient c, int port)
        {
            using (c)
            {
                NetworkStream s = c.GetStream();
                s.ReadTimeout = 5000;
                StringBuilder head = new StringBuilder();
                while (!head.ToString().EndsWith("\r\n\r\n"))
                {
                    int b = s.ReadByte();
                    if (b < 0)
                        return;
                    head.Append((char)b);
                }
                string[] lines = head.ToString().Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                string[] rq = lines[0].Split(' ');
                Dictionary<string, string> h = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                foreach (string l in lines.Skip(1))
                    if (l.IndexOf(':') > 0)
                        h[l.Substring(0, l.IndexOf(':')).Trim()] = l.Substring(l.IndexOf(':') + 1).Trim();
                string v;
                byte[] body = new byte[h.TryGetValue("Content-Length", out v) ? int.Parse(v) : 0];
                for (int n = 0, r; n < body.Length; n += r)
                    if ((r = s.Read(body, n, body.Length - n)) == 0)
                        break;
                string path = rq.Length > 1 ? rq[1] : "/";
                string backup = Path.Combine(Dir, "backup.txt");

                if (port == 8080)
                {
                    if (path.Contains("action=snapshot"))
                        Reply(s, "200 OK", "image/jpeg", Snapshot());
                    else
                        Reply(s, "404 Not Found", "text/plain", Encoding.ASCII.GetBytes("not found\n"));
                    return;
                }
                string auth = "Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes(Get("user") + ":" + Read("password", "")));
                if (!h.TryGetValue("Authorization", out v) || v != auth)
                    Reply(s, "401 Unauthorized", "text/html", Encoding.ASCII.GetBytes("<html><body>401 Unauthorized</body></html>\n"),
                        "WWW-Authenticate: Basic realm=\"" + Name + "\"\r\n");
                else if (rq[0] == "POST" && path.StartsWith("/cgi-bin/system.cgi"))
                {
                    if (Encoding.ASCII.GetString(body).Contains("SYS_OPERAZIONE=backup"))
                    {
                        lock (this)
                            File.WriteAllText(backup, Config());
                        Console.WriteLine(Name + ": backup written");
                    }
                    Reply(s, "200 OK", "text/html", Encoding.ASCII.GetBytes("<html><body>OK</body></html>\n"));
                }
                else if (path == "/backup.txt")    // before the first backup: the current configuration
                    Reply(s, "200 OK", "text/plain", File.Exists(backup) ? File.ReadAllBytes(backup) : Encoding.ASCII.GetBytes(Config()));
                else if (path == "/")
                    Reply(s, "200 OK", "text/html", Encoding.ASCII.GetBytes("<html><head><title>" + Name + "</title></head><body><h1>" + Name +
                        "</h1><p>" + Get("description") + "</p><p>S/N " + Get("serial") + " - v. " + Get("version") + "</p></body></html>\n"));
                else
                    Reply(s, "404 Not Found", "text/plain", Encoding.ASCII.GetBytes("not found\n"));
            }
        }

        string Config()
        {
            return "name=" + Name + "\nserial=" + Get("serial") + "\nversion=" + Get("version") + "\nip=" + Ip + "\nmask=" + Mask +
                "\nmac=" + Get("mac") + "\ndescription=" + Get("description") + "\nextension=" + Get("extension") +
                "\nvolume=" + Read("volume", "5") + "\n";
        }

        static void Reply(NetworkStream s, string status, string type, byte[] body, string extra = "")
        {
            byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\nContent-Type: " + type + "\r\nContent-Length: " + body.Length +
                "\r\nConnection: close\r\n" + extra + "\r\n");
            s.Write(head, 0, head.Length);
            s.Write(body, 0, body.Length);
        }

        // Camera picture drawn at request time: device name and current time.
        byte[] Snapshot()
        {
            using (Bitmap bmp = new Bitmap(320, 240))
            using (Graphics g = Graphics.FromImage(bmp))
            using (Font f = new Font(FontFamily.GenericSansSerif, 16))
            using (MemoryStream m = new MemoryStream())
            {
                g.Clear(Color.DarkSlateGray);
                g.DrawString(Name + " - " + Get("description"), f, Brushes.White, 10, 90);
                g.DrawString(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), f, Brushes.White, 10, 120);
                bmp.Save(m, ImageFormat.Jpeg);
                return m.ToArray();
            }
        }

        string Command(string cmd)
        {
            if (cmd.StartsWith("N"))
                return "SIP extension:" + Get("extension") + "\nName: " + Name + "\nSerial: " + Get("serial") + "\nVersion: " + Get("version") +
                    "\nAddress: " + Ip + " / " + Mask + "\nMAC: " + Get("mac") + "\nDescription: " + Get("description");
            int t;
            if (cmd.Length < 3 || !int.TryParse(cmd.Substring(1, 2), out t))
                return "ERR";
            if (cmd[0] == '+' || cmd[0] == '-' || cmd[0] == 'v')
            {
                int v = int.Parse(Read("volume", "5"));
                v = Math.Max(0, Math.Min(9, v + (cmd[0] == '+' ? 1 : cmd[0] == '-' ? -1 : 0)));
                Write("volume", v.ToString());
                return v.ToString();
            }
            if (cmd[0] == '1' || cmd[0] == '2')
            {
                int n = cmd[0] - '0';
                int on = ++relayOn[n];
                Write("relay" + n, t > 0 ? "1" : "0");
                Console.WriteLine(Name + ": relay " + n + (t > 0 ? " on for " + t + " s" : " off"));
                if (t > 0)
                    new Thread(() =>
                    {
                        Thread.Sleep(t * 1000);
                        lock (this)
                            if (relayOn[n] == on)
                            {
                                Write("relay" + n, "0");
                                Console.WriteLine(Name + ": relay " + n + " off");
                            }
                    }) { IsBackground = true }.Start();
                return "OK";
            }
            return "ERR";
        }
    }

    static class Program
    {
        static List<Device> devices = new List<Device>();

        static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.WriteLine("usage: mono device.exe <settings file> <state folder>");
                return 1;
            }
            Load(args[0], args[1]);
            foreach (Device d in devices)
                d.Start();
            Thread t = new Thread(Udp);
            t.IsBackground = true;
            t.Start();
            t = new Thread(DoorPoll);
            t.IsBackground = true;
            t.Start();

            // Stop on stdin close, unless stdin is /dev/null or missing (started in the background).
            string fd0 = null;
            try { fd0 = UnixPath.ReadLink("/proc/self/fd/0"); } catch (Exception) { }
            if (fd0 != null && fd0 != "/dev/null")
            {
                Thread s = new Thread(() => { while (Console.In.ReadLine() != null) { } Exit(); });
                s.IsBackground = true;
                s.Start();
            }
            UnixSignal.WaitAny(new UnixSignal[] { new UnixSignal(Mono.Unix.Native.Signum.SIGTERM), new UnixSignal(Mono.Unix.Native.Signum.SIGINT) });
            Exit();
            return 0;
        }

        static void Exit()
        {
            lock (devices)
            {
                foreach (Device d in devices)
                    d.Stop();
                Console.WriteLine("stopped");
                Console.Out.Flush();
                Mono.Unix.Native.Syscall._exit(0);
            }
        }

        // Settings: blocks of key=value lines, one block per device, separated by blank lines; # starts a comment.
        static void Load(string file, string state)
        {
            Device d = null;
            foreach (string raw in File.ReadAllLines(file).Concat(new[] { "" }))
            {
                string l = raw.Trim();
                if (l.StartsWith("#"))
                    continue;
                if (l == "")
                {
                    if (d != null)
                    {
                        d.Ip = IPAddress.Parse(d.Get("ip"));
                        d.Mask = IPAddress.Parse(d.Get("mask"));
                        d.Mac = d.Get("mac").Split(' ').Select(x => Convert.ToByte(x, 16)).ToArray();
                        d.Dir = Path.GetFullPath(Path.Combine(state, d.Get("serial")));
                        Directory.CreateDirectory(Path.Combine(d.Dir, "tmp"));
                        Directory.CreateDirectory(Path.Combine(d.Dir, "root"));
                        d.Write("password", d.Read("password", d.Get("password")));
                        d.Write("volume", d.Read("volume", d.Get("volume") == "" ? "5" : d.Get("volume")));
                        d.Write("relay1", "0");
                        d.Write("relay2", "0");
                        devices.Add(d);
                    }
                    d = null;
                    continue;
                }
                int i = l.IndexOf('=');
                if (i < 0)
                    continue;
                if (d == null)
                    d = new Device();
                d.S[l.Substring(0, i).Trim()] = l.Substring(i + 1).Trim();
            }
        }

        // Door button: the file "door" in the device folder; appears = pressed (CALL), removed = released (END).
        static void DoorPoll()
        {
            while (true)
            {
                lock (devices)
                    foreach (Device d in devices)
                    {
                        bool p = File.Exists(Path.Combine(d.Dir, "door"));
                        if (p == d.Door)
                            continue;
                        d.Door = p;
                        Console.WriteLine(d.Name + ": door " + (p ? "CALL" : "END"));
                        d.Notify(p ? "CALL" : "END");
                    }
                Thread.Sleep(200);
            }
        }

        static Device Find(byte[] m, int at)
        {
            return devices.FirstOrDefault(d => m.Length >= at + 6 && d.Mac.SequenceEqual(m.Skip(at).Take(6)));
        }

        // Discovery and set-up on UDP 5150 (group 224.0.5.128); answers go to 224.0.5.129:5151.
        static void Udp()
        {
            UdpClient u = new UdpClient();
            u.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            u.Client.Bind(new IPEndPoint(IPAddress.Any, 5150));
            u.JoinMulticastGroup(IPAddress.Parse("224.0.5.128"), IPAddress.Loopback);
            Console.WriteLine("udp 0.0.0.0:5150 group 224.0.5.128");
            while (true)
            {
                IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                byte[] m = u.Receive(ref from);
                string t = Encoding.ASCII.GetString(m);
                lock (devices)
                {
                    if (t.StartsWith("TEMASCAN"))
                    {
                        foreach (Device d in devices)
                            d.Answer(d.Record());
                    }
                    else if (t.StartsWith("PWDRESET"))
                    {
                        Device d = Find(m, 8);
                        if (d == null)
                            continue;
                        d.Write("password", d.Get("password"));
                        Console.WriteLine(d.Name + ": web password reset to default");
                        d.Answer(Encoding.ASCII.GetBytes("OK"));
                    }
                    else if (t.StartsWith("NET") && m.Length >= 18)
                    {
                        Device d = Find(m, 3);
                        if (d == null)
                            continue;
                        d.Answer(Encoding.ASCII.GetBytes("OK"));
                        if (m[9] != 1)
                        {
                            Console.WriteLine(d.Name + ": DHCP, keeps " + d.Ip);
                            continue;
                        }
                        d.Stop();
                        d.Ip = new IPAddress(m.Skip(10).Take(4).ToArray());
                        d.Mask = new IPAddress(m.Skip(14).Take(4).ToArray());
                        Console.WriteLine(d.Name + ": new address " + d.Ip + " mask " + d.Mask);
                        d.Start();
                    }
                }
            }
        }
    }
}
