using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Diagnostics;


namespace scan
{
    public partial class formMain : Form
    {
        List<CytarexDevice> dev;



        public formMain()
        {
            InitializeComponent();
            
        }

        private void btnScan_Click(object sender, EventArgs e)
        {
            List<CytarexDevice> devices = new List<CytarexDevice>();

            Cursor.Current = Cursors.WaitCursor;
            foreach (NetworkInterface netif in NetworkInterface.GetAllNetworkInterfaces())
            {
                foreach (UnicastIPAddressInformation unicast in netif.GetIPProperties().UnicastAddresses)
                {
                    // InterNetwork is the AddressFamily name for IPv4, so IPv6 addresses are
                    // skipped.
                    if (unicast.Address.AddressFamily.ToString().Equals("InterNetwork"))
                    {
                        UdpClient c = new UdpClient();
                        UdpClient cSerial = new UdpClient();
                        try
                        {

                            c.EnableBroadcast = false;
                            IPEndPoint localEndPoint = new IPEndPoint(IPAddress.Any, 5151);
                            c.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                            c.Client.Bind(localEndPoint);
                            IPAddress groupAddress = IPAddress.Parse("224.0.5.129");
                            // Joining on the unicast address receives the group's traffic through
                            // this interface.
                            c.JoinMulticastGroup(groupAddress, unicast.Address);
                            
                            localEndPoint = new IPEndPoint(unicast.Address, 5151);
                            cSerial.Client.Bind(localEndPoint);
                            IPAddress serialgroupAddress = IPAddress.Parse("224.0.5.128");
                            cSerial.JoinMulticastGroup(serialgroupAddress);
                            IPEndPoint target = new IPEndPoint(serialgroupAddress, 5150);

                            Byte[] sendBytes = null;


                            sendBytes = Encoding.ASCII.GetBytes("TEMASCAN");

                            cSerial.Send(sendBytes, sendBytes.Length, target);

                            Stopwatch st = new Stopwatch();
                            st.Start();
                            
                            // Polls Available rather than blocking in Receive, so the wait ends
                            // after 500 ms even when nothing answers.
                            while (st.ElapsedMilliseconds < 500)
                            {
                                Byte[] receiveBytes;

                                IPEndPoint remoteEndPoint = new IPEndPoint(groupAddress, 5151);
                                if (c.Available > 0)
                                {
                                    receiveBytes = c.Receive(ref remoteEndPoint);
                                    string temar = Encoding.ASCII.GetString(receiveBytes);
                                    CytarexDevice device;
                                    // Fields sit at fixed offsets, with NUL padding shown as
                                    // spaces: name 0–19, serial 20–29, version 30–39, IP 40–55,
                                    // mask 56–71, MAC 72–88. A reply under 89 characters makes
                                    // Substring throw and ends listening on this address through
                                    // the catch.
                                    device.nome = temar.Substring(0, 20).Replace('\0', ' ');
                                    device.sn = temar.Substring(20, 10).Replace('\0', ' ');
                                    device.ver = temar.Substring(30, 10).Replace('\0', ' ');
                                    device.ip = temar.Substring(40, 16).Replace('\0', ' ');
                                    device.mask = temar.Substring(56, 16).Replace('\0', ' ');
                                    device.mac = temar.Substring(72, 17).Replace('\0', ' ');
                                    device.desc = "";
                                    device.timRele1 = 0;
                                    device.timRele2 = 0;
                                    // The description at 89–288 is read only from replies longer
                                    // than 288 characters.
                                    if (temar.Length>288)
                                    {
                                        device.desc = temar.Substring(89, 200).Replace('\0', ' ');
                                    }

                                    // A reply equal to one already collected is dropped, so a
                                    // device heard through two local addresses appears once.
                                    if (!devices.Contains(device))
                                        devices.Add(device);
                                }
                            }
                            c.Close();
                            cSerial.Close();
                        }
                        catch (Exception ex)
                        {
                            // Failures go to the console only; the scan continues with the next
                            // address and keeps devices already collected.
                            Console.WriteLine(ex.Message);
                            c.Close();
                            cSerial.Close();
                        }
                    }
                }
            }
            listDispositivi.Items.Clear();
            
            // Sorted by description, so devices with an empty description come first.
            dev = devices.OrderBy(o=>o.desc).ToList();

            foreach (CytarexDevice d in dev)
            {
                ListViewItem item = new ListViewItem(d.nome.Trim());
                item.SubItems.Add(d.sn);
                item.SubItems.Add(d.mac);
                item.SubItems.Add(d.ip + " / " + d.mask);
                item.SubItems.Add(d.desc.Trim());
                listDispositivi.Items.Add(item);
                Console.WriteLine(d.nome);
            }
            Cursor.Current = Cursors.Default;
        }

        private void listDispositivi_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void listDispositivi_DoubleClick(object sender, EventArgs e)
        {
            if (listDispositivi.FocusedItem != null && listDispositivi.SelectedItems.Count > 0)
            {
                ListViewItem item = listDispositivi.SelectedItems[0];
                formSetIp f = new formSetIp();
                // Sub-item 2 is the MAC column; formSetIp reads its hex pairs at fixed offsets, so
                // the padding must be trimmed.
                f.mac = item.SubItems[2].Text.Trim();
                f.ShowDialog();
            }
        }

        private void formMain_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps the list 40 px narrower and 100 px shorter than the window and centres Scan 45 px
        /// above the bottom. For a window 800 px wide the list is 760 px, and the 111 px button
        /// sits at 400 − 55 = 345.
        /// </summary>
        private void formMain_Resize(object sender, EventArgs e)
        {
            formMain f = (formMain)sender;
            listDispositivi.Width = f.Width - 40;
            listDispositivi.Height = f.Height - 100;
            
            btnScan.Left = f.Width / 2 - btnScan.Width / 2;
            btnScan.Top = f.Height - btnScan.Height - 45;
        }
    }
}
