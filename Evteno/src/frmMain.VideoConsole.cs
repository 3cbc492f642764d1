/*
 * Provides the main form's video-console, stream-monitor, call and device-setup behaviour. A raw
 * socket started by StartMonitor reads IPv4 packets asynchronously and keeps streamDev up to date,
 * setting monitorChange whenever that list or a description changes. Calls go through linphoneDial
 * and linphoneTerminate, and the sipstatus, disrele and btnTel.Tag strings record call state
 * between clicks. Relay and device commands go through StartClient, which receives a command
 * string and a target address. Console configuration is written to the videoconsole table, then
 * reloaded by setting reloadVideoPar before each call to setVideoPar.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using System.Threading;
using System.IO;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Data.OleDb;
using System.Linq;
using System.Resources;
using System.Xml.XPath;
using Evteno.Properties;
using scan;

namespace Evteno
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Length in whole units of fileRate, minus one, using integer division: fileLength 8000
        /// and fileRate 1000 give 7. A rate of zero or less yields 0 instead of dividing by zero.
        /// </summary>
        public int LunghezzaPlay
        {
            get
            {
                if (fileRate > 0)
                    return (fileLength / fileRate - 1);
                else
                    return 0;
            }
        }

        public int PosizionePlay
        {
            get
            {
                // While timer3 runs once per second or slower, the position is the seconds
                // elapsed since startTimer3, both measured from the Unix epoch. Otherwise it is
                // derived from filePos.
                if (timer3.Enabled && timer3.Interval >= 1000)
                    return (int)((DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds - startTimer3.TotalSeconds);
                // Integer division truncates, so filePos 2500 at fileRate 1000 gives 2.
                if (fileRate > 0)
                    return filePos / fileRate;
                else
                    return 0;
            }
        }

        /// <summary>
        /// Only the first address byte is tested, against the IPv4 multicast range 224-239. For
        /// example, 239.x.x.x passes and 240.x.x.x does not.
        /// </summary>
        public static bool isMulticastAddress(IPAddress s_addr)
        {
            byte[] imagevalues = s_addr.GetAddressBytes();
            if (imagevalues[0] >= 224 && imagevalues[0] <= 239)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns true only if the address is multicast and at least one datagram for the group is
        /// queued within 250 ms of joining. A non-multicast address returns false without opening a
        /// socket, and IPAddress.Parse throws on text that is not an address.
        /// </summary>
        public static bool checkStream(string streamaddr, int streamport)
        {
            IPAddress multicastaddress = IPAddress.Parse(streamaddr);
            if (!isMulticastAddress(multicastaddress))
                return false;
            UdpClient client = new UdpClient();

            client.EnableBroadcast = false;
            IPEndPoint localEp = new IPEndPoint(IPAddress.Any, streamport);
            // ReuseAddress has to be set before Bind so the port can be shared with another socket
            // already bound to it.
            client.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            client.Client.Bind(localEp);
            // The join is made on the interface at localAddr, so traffic arriving on other
            // interfaces is not seen.
            client.JoinMulticastGroup(multicastaddress, IPAddress.Parse(localAddr));
            Stopwatch wdogTimer = new Stopwatch();
            wdogTimer.Start();
            // Busy-polls Available rather than blocking, so the call always returns within about
            // 250 ms. A group that is silent for that time reports false.
            while (wdogTimer.ElapsedMilliseconds < 250)
            {
                if (client.Available > 0)
                {
                    client.Close();
                    return true;
                }
            }
            client.Close();
            return false;
        }

        /// <summary>
        /// Does nothing when VideoConsole is true. Otherwise it opens a raw IP socket on localAddr
        /// and re-arms an asynchronous receive after every packet, so it keeps running until the
        /// socket stops working.
        /// </summary>
        private void StartMonitor()
        {
            if (VideoConsole)
                return;

            try
            {
                monitorSocket = new Socket(AddressFamily.InterNetwork, SocketType.Raw, ProtocolType.IP);
                monitorSocket.Bind(new IPEndPoint(IPAddress.Parse(localAddr), 0));
                monitorSocket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.AcceptConnection, true);
                monitorSocket.IOControl(IOControlCode.ReceiveAll, new byte[] { 1, 1, 0, 0 }, null);
                // Only the first 80 bytes of each packet are kept, which covers every offset read
                // below, including the description bytes 40-69.
                byte[] buffer = new byte[80];
                Action<IAsyncResult> OnReceive = null;
                // The lambda refers to itself to re-arm the receive, which is why it is declared
                // as null first and assigned afterwards.
                OnReceive = ar =>
                {
                    // With a 20-byte IPv4 header and an 8-byte UDP header, offset 28 is the first
                    // payload byte. Only packets whose first payload byte is 0x80 or 0x99, and
                    // whose bytes 36-39 are 1,2,3,4, are considered.
                    if (buffer[28] == 0x80 || buffer[28] == 0x99)
                        if (buffer[36] == 0x01 && buffer[37] == 0x02 && buffer[38] == 0x03 && buffer[39] == 0x04)
                        {
                            StreamDevice s;
                            // Reads the IPv4 source address from bytes 12-15, the destination from
                            // 16-19, and the UDP destination port big-endian from bytes 22-23. For
                            // example, 0x13 and 0x88 give 19*256+136 = 5000.
                            s.src = String.Format("{0}.{1}.{2}.{3}", buffer[12], buffer[13], buffer[14], buffer[15]);
                            s.dst = String.Format("{0}.{1}.{2}.{3}", buffer[16], buffer[17], buffer[18], buffer[19]);
                            s.port = String.Format("{0}", buffer[22] * 256 + buffer[23]);
                            // The low seven bits of the second payload byte select the codec name:
                            // a byte of 0x88 gives 8, which maps to "G711". Values not listed
                            // leave the codec empty.
                            int codec = buffer[29] & 0x7F;
                            s.codec = "";
                            if (codec == 0 || codec == 8)
                                s.codec = "G711";
                            if (codec == 9)
                                s.codec = "G722";
                            if (codec == 97)
                                s.codec = "LN 16 kHz";
                            if (codec == 98)
                                s.codec = "LN 24 kHz";
                            if (codec == 99)
                                s.codec = "LN 32 kHz";
                            if (codec == 100)
                                s.codec = "LN 44.1 kHz";
                            s.desc = "";
                            // Each matching packet resets the entry's timer to 5.
                            s.timer = 5;
                            // A packet with an unknown codec and a first byte of 0x80 is ignored.
                            // A 0x99 packet with an unknown codec can still update an existing
                            // entry, but cannot add a new one (see the newStream check).
                            if (!s.codec.Equals("") || buffer[28] == 0x99)
                            {
                                // Entries are matched on source, destination and port together, so
                                // the same source sending to two groups gives two entries.
                                bool newStream = true;
                                try
                                {
                                    for (int i = 0; i < streamDev.Count; i++)
                                    {
                                        // StreamDevice is a struct, so d is a copy; the changes
                                        // below only take effect once it is written back into
                                        // streamDev[i].
                                        StreamDevice d = streamDev.ElementAt(i);
                                        if (d.src.Equals(s.src) && d.dst.Equals(s.dst) && d.port.Equals(s.port))
                                        {
                                            d.timer = 5;
                                            // A blank description is filled once from the dev
                                            // entry whose trimmed ip equals the source. It uses
                                            // "nome - desc" when desc is non-blank, and otherwise
                                            // "nome - sn".
                                            if (d.desc.Equals(""))
                                            {
                                                foreach (TemaDevice td in dev)
                                                {
                                                    if (d.src.Equals(td.ip.Trim()))
                                                    {
                                                        d.desc = td.nome.Trim() + " - " + td.sn;
                                                        if (!td.desc.Trim().Equals(""))
                                                            d.desc = td.nome.Trim() + " - " + td.desc.Trim();
                                                        monitorChange = true;
                                                        break;
                                                    }
                                                }
                                            }
                                            // A 0x99 packet replaces any description with the
                                            // bytes from offset 40 up to the first zero, at most
                                            // 30 characters. " - " is appended so the text can sit
                                            // in front of the codec name, as in the START log
                                            // line.
                                            if (buffer[28] == 0x99)
                                            {
                                                d.desc = "";
                                                for (int j = 40; j < 70; j++)
                                                {
                                                    if (buffer[j] == 0)
                                                        break;
                                                    d.desc = d.desc + Convert.ToChar(buffer[j]).ToString();
                                                }
                                                d.desc = d.desc + " - ";
                                                monitorChange = true;
                                            }
                                            streamDev[i] = d;
                                            newStream = false;
                                        }
                                    }
                                    // Only packets with a known codec can create an entry. New
                                    // entries start with an empty description, which is filled by
                                    // a later packet.
                                    if (newStream && s.codec != "")
                                    {
                                        streamDev.Add(s);
                                        Console.WriteLine("start stream");
                                        Log.WriteLog("START stream - from: " + s.src + " to: " + s.dst + ":" + s.port + " (" + s.desc + s.codec + ")");
                                        monitorChange = true;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    DebugLog("on_receive_monitor: " + ex.Message);
                                }
                            }
                        }
                    // A fresh buffer is allocated for each receive before it is re-armed.
                    buffer = new byte[80];
                    monitorSocket.BeginReceive(buffer, 0, 80, SocketFlags.None, new AsyncCallback(OnReceive.Invoke), null);
                };
                monitorSocket.BeginReceive(buffer, 0, buffer.Length, SocketFlags.None, new AsyncCallback(OnReceive.Invoke), null);
            }
            catch (Exception error)
            {
                // Any other failure hides dataGridMonitor and shows label14 instead of the stream
                // list.
                Win32Exception winErr = error as Win32Exception;
                // 10049 is the Winsock error for an address that does not belong to this machine,
                // meaning localAddr is not a local interface.
                if (winErr != null && winErr.ErrorCode == 10049)
                {
                    System.Windows.Forms.MessageBox.Show("L'indirizzo dell'interfaccia di rete da usare per lo stream è errato. Verificare la configurazione o rieseguire una scansione", RM.GetString("attenzione"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    this.dataGridMonitor.Visible = false;
                    this.label14.Visible = true;
                }
            }
        }

        /// <summary>
        /// Runs on each timer4 tick. It repaints column 3 of every monitor row, then flips the
        /// phone button of each console whose picture Tag is "v" between LightGray and Lime, so
        /// that button blinks. A button in any other colour goes to LightGray first.
        /// </summary>
        private void timer4_Tick(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridMonitor.RowCount; ++i)
            {
                dataGridMonitor.InvalidateCell(3, i);
            }

            if (pictureConsole1.Tag.Equals("v"))
            {

                if (buttonTel1.BackColor != System.Drawing.Color.LightGray)
                    buttonTel1.BackColor = System.Drawing.Color.LightGray;
                else
                    buttonTel1.BackColor = System.Drawing.Color.Lime;
            }
            if (pictureConsole2.Tag.Equals("v"))
            {
                if (buttonTel2.BackColor != System.Drawing.Color.LightGray)
                    buttonTel2.BackColor = System.Drawing.Color.LightGray;
                else
                    buttonTel2.BackColor = System.Drawing.Color.Lime;
            }
            if (pictureConsole3.Tag.Equals("v"))
            {
                if (buttonTel3.BackColor != System.Drawing.Color.LightGray)
                    buttonTel3.BackColor = System.Drawing.Color.LightGray;
                else
                    buttonTel3.BackColor = System.Drawing.Color.Lime;
            }
            if (pictureConsole4.Tag.Equals("v"))
            {
                if (buttonTel4.BackColor != System.Drawing.Color.LightGray)
                    buttonTel4.BackColor = System.Drawing.Color.LightGray;
                else
                    buttonTel4.BackColor = System.Drawing.Color.Lime;
            }
        }

        private void lblSN_Click(object sender, EventArgs e)
        {
            // Copies lblSN's text to the clipboard as plain text.
            Clipboard.SetData(System.Windows.Forms.DataFormats.Text, lblSN.Text);
        }

        private void listDispositivi_DragEnter(object sender, DragEventArgs e)
        {
            System.Console.WriteLine("dragenter");
        }

        private void GetCommandOutput(string command)
        {
            // Runs linphonecsh.exe from the lp folder under the application's startup directory,
            // hidden, passing the command line unchanged.
            ProcessStartInfo processStartInfo = new ProcessStartInfo
            {
                FileName = Application.StartupPath + @"\lp\linphonecsh.exe",
                Arguments = command,
                CreateNoWindow = true,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WindowStyle = ProcessWindowStyle.Hidden
            };
            try
            {
                // Output is read to its end before waiting for the exit, so a full pipe cannot
                // block the process; it goes to the console alone. Start failures are ignored.
                Process p = Process.Start(processStartInfo);
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                Console.WriteLine(output);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// The number comes from a modal formTelefono; an empty entry cancels the call. A value
        /// containing a dot, such as a host address, is dialled as a "sip:" URI, while anything
        /// else is passed to linphoneDial as typed.
        /// </summary>
        private void toolStripTelefono_Click(object sender, EventArgs e)
        {
            StringBuilder status = new StringBuilder(100);
            formTelefono fnumero = new formTelefono();
            fnumero.ShowDialog();
            if (fnumero.numero.Equals(""))
                return;

            Log.WriteLog("OUTGOING call - to: " + fnumero.numero);

            if (fnumero.numero.Contains("."))
                linphoneDial("sip:" + fnumero.numero, status);
            else
                linphoneDial(fnumero.numero, status);
        }

        private void toolStripAllarmi_Click(object sender, EventArgs e)
        {
            // Opens formPulsanti without blocking, placed 10 px right of the toolstrip button's X
            // and 20 px above its bottom edge, offset by the form's own position.
            formPulsanti f = new formPulsanti();
            System.Drawing.Rectangle r = toolStripAllarmi.Bounds;

            f.Left = this.Left + r.X + 10;
            f.Top = this.Top + r.Y + r.Height - 20;
            f.Show();
        }

        /// <summary>
        /// The menu is rebuilt on every mouse-up but only shown for the right button. The console
        /// number is the last character of the picture's name, so pictureConsole3 gives "3". It is
        /// stored in both items' Tag, where the two click handlers read it, which limits this to
        /// single-digit console numbers.
        /// </summary>
        private void pictureConsole_MouseUp(object sender, MouseEventArgs e)
        {
            System.Windows.Forms.MenuItem[] items = new System.Windows.Forms.MenuItem[]{
                new System.Windows.Forms.MenuItem(RM.GetString("impostazioni")),
                new System.Windows.Forms.MenuItem(RM.GetString("elimina"))
                };

            if (e.Button == MouseButtons.Right)
            {
                PictureBox p = (PictureBox)sender;
                items[0].Click += new System.EventHandler(Configurazione_Console_Click);
                String n = p.Name.ToString();
                n = n.Substring(n.Length - 1);
                items[0].Tag = n;
                items[1].Click += new System.EventHandler(Elimina_Console_Click);
                items[1].Tag = n;
                ContextMenu contextMenu = new ContextMenu(items);
                contextMenu.Show(p, new System.Drawing.Point(e.X, e.Y));
            }
        }

        /// <summary>
        /// Opens the video configuration for the console number in the menu item's Tag. The
        /// parameters are reloaded after the dialog closes, whatever the dialog's result.
        /// </summary>
        private void Configurazione_Console_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.MenuItem i = (System.Windows.Forms.MenuItem)sender;
            formConfVideo fv = new formConfVideo();
            fv.Text = RM.GetString("confvideo") + " #" + i.Tag?.ToString();
            fv.numero = i.Tag.ToString();
            fv.ShowDialog();
            reloadVideoPar = true;
            setVideoPar();
        }



        /// <summary>
        /// After a Yes confirmation, the console's videoconsole row is blanked rather than deleted:
        /// its text fields are emptied and trele1/trele2 are set to 0. Parsing and database errors
        /// are shown in a message box.
        /// </summary>
        private void Elimina_Console_Click(object sender, EventArgs e)
        {
            MenuItem i = (MenuItem)sender;
            if (MessageBox.Show("Confermi l'eliminazione della console #" + i.Tag?.ToString() + "?", RM.GetString("elimina"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    const string connString =
                    "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\evteno\\evteno.mdb;User ID=Admin;Jet OLEDB:Database Password=<db-password>";
                    OleDbConnection conn = new OleDbConnection(connString);
                    // OleDb binds parameters by position, so the single "?" takes the first added
                    // parameter, whatever its name.
                    string sql = "UPDATE videoconsole SET [descrizione]='',[indirizzo]='',[interno]='',[trele1]=0,[trele2]=0 WHERE numero=?";
                    OleDbCommand cmd = new OleDbCommand(sql, conn);
                    cmd.Parameters.AddWithValue("numero", int.Parse(i.Tag?.ToString()));
                    conn.Open();
                    cmd.ExecuteNonQuery();
                    conn.Close();
                    conn.Dispose();
                }
                catch (Exception error)
                {
                    MessageBox.Show(error.Message, RM.GetString("attenzione"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                // The reload runs after a 500 ms pause on the UI thread, even when the update
                // failed.
                reloadVideoPar = true;
                Thread.Sleep(500);
                setVideoPar();


            }
        }

        private void pictureConsole1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The character at index 10 of the button's name is parsed as the console number 1-4. If
        /// it is not a digit, nVideo stays 0 and nPortiere stays "0". The button's Tag holds
        /// "duration/address", and an empty address makes the click do nothing.
        /// </summary>
        private void buttonRele1_Click(object sender, EventArgs e)
        {
            Label[] videoDesc = new Label[] { descVideo1, descVideo2, descVideo3, descVideo4 };
            string s = "";
            Button b = (Button)sender;
            int nVideo = 0;
            string nPortiere = "0";
            int.TryParse(b.Name.Substring(10, 1), out nVideo);
            if (nVideo > 0)
                nPortiere = videoDesc[nVideo - 1].Tag.ToString();

            string[] pars = b.Tag.ToString().Split('/');
            if (!pars[1].Equals(""))
            {
                // The button's colour records the state. A grey click sends "1" plus the duration
                // padded to two digits, so a duration of 7 becomes "107", and turns the button
                // red. A red click sends "100", sets timReleConsole to 1 and turns the button
                // grey.
                if (b.BackColor != System.Drawing.Color.Red)
                {
                    int p = 0;
                    int.TryParse(pars[0], out p);
                    StartClient("1" + String.Format("{0:d2}", p), pars[1], ref s);
                    timReleConsole = int.Parse(pars[0]);
                    b.BackColor = System.Drawing.Color.Red;
                    // When the console's description label has the Tag "1", the address is kept in
                    // disrele so that hanging up in buttonTelVideoConsole_Click sends "100" and
                    // "200" to it.
                    if (nPortiere.Equals("1"))
                        disrele = pars[1];
                }
                else
                {
                    StartClient("100", pars[1], ref s);
                    timReleConsole = 1;
                    b.BackColor = System.Drawing.Color.LightGray;
                }
            }
        }

        /// <summary>
        /// Same flow as buttonRele1_Click, with the command prefix "2": a duration of 7 sends
        /// "207", and a second click sends "200".
        /// </summary>
        private void buttonRele2_Click(object sender, EventArgs e)
        {
            Label[] videoDesc = new Label[] { descVideo1, descVideo2, descVideo3, descVideo4 };
            string s = "";
            Button b = (Button)sender;
            int nVideo = 0;
            string strPortiere = "0";
            int.TryParse(b.Name.Substring(10, 1), out nVideo);
            if (nVideo > 0)
                strPortiere = videoDesc[nVideo - 1].Tag.ToString();

            string[] pars = b.Tag.ToString().Split('/');
            if (!pars[1].Equals(""))
            {
                if (b.BackColor != System.Drawing.Color.Red)
                {
                    int p = 0;
                    int.TryParse(pars[0], out p);
                    StartClient("2" + String.Format("{0:d2}", p), pars[1], ref s);
                    timReleConsole = int.Parse(pars[0]);
                    b.BackColor = System.Drawing.Color.Red;
                    if (strPortiere.Equals("1"))
                        disrele = pars[1];
                }
                else
                {
                    StartClient("200", pars[1], ref s);
                    timReleConsole = 1;
                    b.BackColor = System.Drawing.Color.LightGray;
                }
            }
        }

        private void buttonTelVideoConsole_Click(object sender, EventArgs e)
        {
            string s = "";
            StringBuilder status = new StringBuilder(100);
            Button b = (Button)sender;
            // Any sipstatus other than "IDLE" makes the click a hangup. If disrele holds an
            // address, it also sends "100" and "200" to it and clears disrele, so the next hangup
            // does not repeat the commands.
            if (!sipstatus.Equals("IDLE")) // hangup
            {
                linphoneTerminate(status);
                if (!disrele.Equals(""))
                {
                    timReleConsole = 1;
                    StartClient("100", disrele, ref s);
                    StartClient("200", disrele, ref s);
                    b.BackColor = System.Drawing.Color.LightGray;
                    disrele = "";
                }
                return;
            }
            else // call
            {
                // The call is dialled with the button's Tag as given, without a "sip:" prefix.
                b.BackColor = System.Drawing.Color.Cyan;
                string numero = b.Tag.ToString();
                linphoneDial(numero, status);
            }                   
        }

        private void listDispositivi_ItemDrag(object sender, ItemDragEventArgs e)
        {
            System.Console.WriteLine("itemdrag");
            // The drag carries the form itself rather than the item. The drop handlers on
            // pictureConsole1-4 ignore the data and read listDispositivi.FocusedItem instead.
            listDispositivi.DoDragDrop(this, DragDropEffects.Copy);
        }

        /// <summary>
        /// Expects the focused list item's index to line up with its device in dev. Before opening
        /// the dialog, it sends "N" to that device's address. From a non-empty reply, the first
        /// line from character 14 onward is used as the internal number; numero is the console
        /// number followed by "xx".
        /// </summary>
        private void ShowSetupVideo(string n)
        {
            formConfVideo fv = new formConfVideo();
            fv.Text = RM.GetString("confvideo") + " #" + n;
            int i = listDispositivi.FocusedItem.Index;
            fv.numero = n + "xx";
            fv.descrizione = dev.ElementAt(i).desc;
            fv.indirizzo = dev.ElementAt(i).ip.Trim();
            string s = "x";
            StartClient("N", dev.ElementAt(i).ip.Trim(), ref s);
            if (!s.Equals(""))
            {
                string[] res = s.Split('\n');
                fv.interno = res[0].Substring(14);
            }
            fv.ShowDialog();
            reloadVideoPar = true;
            setVideoPar();
        }

        private void pictureConsole1_DragDrop(object sender, DragEventArgs e)
        {
            ShowSetupVideo("1");
        }

        private void pictureConsole1_DragEnter(object sender, DragEventArgs e)
        {
            // Accepting Copy here is what allows the drop that leads to ShowSetupVideo.
            e.Effect = DragDropEffects.Copy;
        }

        private void listDispositivi_DragOver(object sender, DragEventArgs e)
        {
            System.Console.WriteLine("item dragover");
        }

        private void listDispositivi_DragLeave(object sender, EventArgs e)
        {
            System.Console.WriteLine("item dragleave");
        }

        private void pictureConsole2_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        private void pictureConsole2_DragDrop(object sender, DragEventArgs e)
        {
            ShowSetupVideo("2");
        }

        private void pictureConsole3_DragDrop(object sender, DragEventArgs e)
        {
            ShowSetupVideo("3");
        }

        private void pictureConsole3_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        private void pictureConsole4_DragDrop(object sender, DragEventArgs e)
        {
            ShowSetupVideo("4");
        }

        private void buttonLeft_Click(object sender, EventArgs e)
        {
            // buttonLeft.Tag holds the current door as a 1-based value from 1 to 4, shared with
            // buttonRight, and ShowDoor takes it 0-based. For example, Tag "2" becomes "1" and
            // calls ShowDoor(0); at 1 the click does nothing.
            int i = int.Parse(buttonLeft.Tag.ToString());
            if (i > 1)
            {
                i--;
                buttonLeft.Tag = i.ToString();
                ShowDoor(i - 1);
            }
        }

        private void buttonRight_Click(object sender, EventArgs e)
        {
            // Reads and writes buttonLeft.Tag, not its own Tag, so both buttons move the same
            // index. At 4 the click does nothing.
            int i = int.Parse(buttonLeft.Tag.ToString());
            if (i < 4)
            {
                i++;
                buttonLeft.Tag = i.ToString();
                ShowDoor(i - 1);
            }
        }

        private void pictureConsole4_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        private void btnTel_Click(object sender, EventArgs e)
        {
            StringBuilder status = new StringBuilder(100);
            // btnTel.Tag records the call state. "IDLE" dials "sip:" plus camAddr and colours the
            // focused device red, while any other value hangs up. Hanging up resets every list
            // item to white, whichever one was called.
            if (btnTel.Tag.Equals("IDLE"))
            {
                Log.WriteLog("OUTGOING call - to: " + camAddr);
                linphoneDial("sip:" + camAddr, status);
                btnTel.Tag = "CALLING";
                btnTel.Image = Resources.tel_azzurro;
                int i = listDispositivi.FocusedItem.Index;
                listDispositivi.Items[i].BackColor = System.Drawing.Color.Red;
            }
            else
            {
                linphoneTerminate(status);
                btnTel.Tag = "IDLE";
                btnTel.Image = Resources.tel_verde;
                hangup.Hide();
                Log.WriteLog("CALL ended");
                for (int i = 0; i < listDispositivi.Items.Count; i++)
                {
                    listDispositivi.Items[i].BackColor = System.Drawing.Color.White; 
                }                
            }                
        }      

        /// <summary>
        /// Always echoes to the console. The message is appended to c:\evteno\debug.log only while
        /// the static log flag is set.
        /// </summary>
        public static void DebugLog(string s)
        {
            Console.WriteLine(s);
            if (log)
            {
                // The timestamp uses HH, the 24-hour clock. It is written as a separate append
                // before the message.
                System.IO.File.AppendAllText("c:\\evteno\\debug.log", System.DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss "));
                System.IO.File.AppendAllText("c:\\evteno\\debug.log", s + "\r\n");
            }
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            formSetIp f = new formSetIp();
            // The Tag set on btnChange is passed to formSetIp as mac.
            f.mac = (string)btnChange.Tag;
            f.ShowDialog();
        }

        private void btnMoreInfo_Click(object sender, EventArgs e)
        {
           
            // Takes the text of lblAddr up to its first space as the device address and sends it
            // the "N" command. The reply text becomes the tooltip.
            string[] ip = lblAddr.Text.ToString().Split(' ');
            string rt = "x";
            StartClient("N", ip[0], ref rt);
            // A single ToolTip is created on first use and reused on later clicks. SetToolTip
            // replaces its text for btnMoreInfo, which stays up for 5 seconds.
            if (buttonToolTip == null)
                buttonToolTip = new ToolTip();
            buttonToolTip.ToolTipTitle = "Info";
            buttonToolTip.UseFading = true;
            buttonToolTip.UseAnimation = true;
            buttonToolTip.IsBalloon = true;
            buttonToolTip.ShowAlways = true;
            buttonToolTip.AutoPopDelay = 5000;
            buttonToolTip.InitialDelay = 100;
            buttonToolTip.ReshowDelay = 0;
            buttonToolTip.ToolTipIcon = ToolTipIcon.Info;
            buttonToolTip.SetToolTip(btnMoreInfo, rt);

        }

        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only when disposing is true. The base
            // class disposal runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
