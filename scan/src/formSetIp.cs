using System;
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
    public partial class formSetIp : Form
    {
        /// <summary>
        /// Expected as six two-digit hex pairs separated by one character each, e.g.
        /// 00:1A:2B:3C:4D:5E. It must be set before Set or Reset is clicked, since both parse it
        /// with Substring.
        /// </summary>
        public string mac;
        public formSetIp()
        {
            InitializeComponent();
        }



        private void cmdSet_Click(object sender, EventArgs e)
        {
            // Set once any address gets an OK reply; the checks at the top of both loops then stop
            // trying further addresses.
            bool found = false;

            foreach (NetworkInterface netif in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (found)
                    break;
                foreach (UnicastIPAddressInformation unicast in netif.GetIPProperties().UnicastAddresses)
                {
                    if (found)
                        break;
                    if (unicast.Address.AddressFamily.ToString().Equals("InterNetwork"))
                    {
                        // New sockets per address, closed on both paths, so each attempt starts
                        // with a fresh bind to port 5151.
                        UdpClient c = new UdpClient();
                         
                        UdpClient cSerial = new UdpClient();
                        try
                        {


                            c.EnableBroadcast = false;
                            IPEndPoint localEndPoint = new IPEndPoint(IPAddress.Any,5151);
                            if (localEndPoint.ToString().Equals("0.0.0.0"))
                            {
                                c.Close();
                                cSerial.Close();
                                continue;
                            }
                            c.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                            c.Client.Bind(localEndPoint);
                            IPAddress groupAddress = IPAddress.Parse("224.0.5.129");
                            c.JoinMulticastGroup(groupAddress, unicast.Address);

                            localEndPoint = new IPEndPoint(unicast.Address, 5151);
                            cSerial.Client.Bind(localEndPoint);
                            IPAddress serialgroupAddress = IPAddress.Parse("224.0.5.128");
                            cSerial.JoinMulticastGroup(serialgroupAddress);
                            IPEndPoint target = new IPEndPoint(serialgroupAddress, 5150);
                            Byte[] sendBytes = null;
                            // The 18-byte ASCII template keeps NET in bytes 0–2. Bytes 3–17 are
                            // overwritten below, except that bytes 10–17 keep the template letters
                            // when DHCP is chosen.
                            sendBytes = Encoding.ASCII.GetBytes("NETccccccnaaaammmm");
                            // Each MAC byte comes from the hex pair at offsets 0, 3, 6, 9, 12 and
                            // 15 of mac, skipping the separators; for 00:1A:2B:3C:4D:5E this gives
                            // 0x00, 0x1A, 0x2B, 0x3C, 0x4D, 0x5E. A shorter or non-hex string
                            // throws, and the attempt on this address is abandoned.
                            sendBytes[3] = (byte)int.Parse(mac.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                            sendBytes[4] = (byte)int.Parse(mac.Substring(3, 2), System.Globalization.NumberStyles.HexNumber);
                            sendBytes[5] = (byte)int.Parse(mac.Substring(6, 2), System.Globalization.NumberStyles.HexNumber);
                            sendBytes[6] = (byte)int.Parse(mac.Substring(9, 2), System.Globalization.NumberStyles.HexNumber);
                            sendBytes[7] = (byte)int.Parse(mac.Substring(12, 2), System.Globalization.NumberStyles.HexNumber);
                            sendBytes[8] = (byte)int.Parse(mac.Substring(15, 2), System.Globalization.NumberStyles.HexNumber);

                            // Byte 9 selects the mode. It is 1 for static, followed by the address
                            // in bytes 10–13 and the mask in bytes 14–17, each in the network
                            // order GetAddressBytes returns; it is 0 for DHCP.
                            if (radioStatic.Checked)
                            {
                                sendBytes[9] = 1;
                                IPAddress myipaddress = IPAddress.Parse(textIP.Text);
                                sendBytes[10] = myipaddress.GetAddressBytes()[0];
                                sendBytes[11] = myipaddress.GetAddressBytes()[1];
                                sendBytes[12] = myipaddress.GetAddressBytes()[2];
                                sendBytes[13] = myipaddress.GetAddressBytes()[3];
                                myipaddress = IPAddress.Parse(textMask.Text);
                                sendBytes[14] = myipaddress.GetAddressBytes()[0];
                                sendBytes[15] = myipaddress.GetAddressBytes()[1];
                                sendBytes[16] = myipaddress.GetAddressBytes()[2];
                                sendBytes[17] = myipaddress.GetAddressBytes()[3];
                            }
                            else
                            {
                                sendBytes[9] = 0;
                            }


                            cSerial.Send(sendBytes, sendBytes.Length, target);


                            Stopwatch st = new Stopwatch();
                            st.Start();

                            // Listens for the full 100 ms even after an OK, and any reply
                            // containing OK counts, whichever device sent it.
                            while (st.ElapsedMilliseconds < 100)
                            {
                                Byte[] receiveBytes;

                                IPEndPoint remoteEndPoint = new IPEndPoint(groupAddress, 5151);
                                if (c.Available > 0)
                                {
                                    receiveBytes = c.Receive(ref remoteEndPoint);
                                    if (Encoding.ASCII.GetString(receiveBytes).Contains("OK"))
                                    {
                                        found = true;

                                    }
                                }
                            }
                            c.Close();
                            cSerial.Close();
                        }
                        catch (Exception)
                        {
                            c.Close();
                            cSerial.Close();
                        }
                    }
                }
            }
  
            // Exactly one message box is shown, whichever way the loops end.
            if (found)
            {
                MessageBox.Show("IP configuration changed, device is now rebooting", "Set", MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }
            MessageBox.Show("Error setting device", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

        }

        /// <summary>
        /// Disposing the modal form closes it. Because this button is also the form's CancelButton,
        /// pressing Escape runs this handler too.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
          Dispose();
        }

        /// <summary>
        /// Wired only to radioStatic. Both radios share groupBox1, so picking DHCP unchecks Static
        /// and still raises this event, keeping the fields in step with the mode.
        /// </summary>
        private void radioStatic_CheckedChanged(object sender, EventArgs e)
        {
            if (radioStatic.Checked)
            {
                textIP.Enabled = true;
                textMask.Enabled = true;
            }
            else
            {
                textIP.Enabled = false;
                textMask.Enabled = false;
            }
        }

        /// <summary>
        /// Repeats the cmdSet_Click exchange with a shorter packet that carries only the MAC.
        /// </summary>
        private void cmdReset_Click(object sender, EventArgs e)
        {
            bool found = false;

            // A wrong password returns silently, with no message and no network traffic.
            if (!textPassword.Text.Equals("temareset"))
                return;

            foreach (NetworkInterface netif in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (found)
                    break;
                foreach (UnicastIPAddressInformation unicast in netif.GetIPProperties().UnicastAddresses)
                {
                    if (found)
                        break;
                    if (unicast.Address.AddressFamily.ToString().Equals("InterNetwork"))
                    {
                        UdpClient c = new UdpClient();

                        UdpClient cSerial = new UdpClient();
                        try
                        {


                            c.EnableBroadcast = false;
                            IPEndPoint localEndPoint = new IPEndPoint(IPAddress.Any, 5151);
                            if (localEndPoint.ToString().Equals("0.0.0.0"))
                            {
                                c.Close();
                                cSerial.Close();
                                continue;
                            }
                            c.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                            c.Client.Bind(localEndPoint);
                            IPAddress groupAddress = IPAddress.Parse("224.0.5.129");
                            c.JoinMulticastGroup(groupAddress, unicast.Address);

                            localEndPoint = new IPEndPoint(unicast.Address, 5151);
                            cSerial.Client.Bind(localEndPoint);
                            IPAddress serialgroupAddress = IPAddress.Parse("224.0.5.128");
                            cSerial.JoinMulticastGroup(serialgroupAddress);
                            IPEndPoint target = new IPEndPoint(serialgroupAddress, 5150);

                            Byte[] sendBytes = null;

                            // PWDRESET fills bytes 0–7; bytes 8–13 are replaced with the six MAC
                            // bytes, parsed as in cmdSet_Click.
                            sendBytes = Encoding.ASCII.GetBytes("PWDRESETcccccc");
                            sendBytes[8] = (byte)int.Parse(mac.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                            sendBytes[9] = (byte)int.Parse(mac.Substring(3, 2), System.Globalization.NumberStyles.HexNumber);
                            sendBytes[10] = (byte)int.Parse(mac.Substring(6, 2), System.Globalization.NumberStyles.HexNumber);
                            sendBytes[11] = (byte)int.Parse(mac.Substring(9, 2), System.Globalization.NumberStyles.HexNumber);
                            sendBytes[12] = (byte)int.Parse(mac.Substring(12, 2), System.Globalization.NumberStyles.HexNumber);
                            sendBytes[13] = (byte)int.Parse(mac.Substring(15, 2), System.Globalization.NumberStyles.HexNumber);

                            cSerial.Send(sendBytes, sendBytes.Length, target);

                            Stopwatch st = new Stopwatch();
                            st.Start();

                            // Uses the same 100 ms window and OK test as cmdSet_Click; the first
                            // address that gets an OK ends the walk.
                            while (st.ElapsedMilliseconds < 100)
                            {
                                Byte[] receiveBytes;

                                IPEndPoint remoteEndPoint = new IPEndPoint(groupAddress, 5151);
                                if (c.Available > 0)
                                {
                                    receiveBytes = c.Receive(ref remoteEndPoint);
                                    if (Encoding.ASCII.GetString(receiveBytes).Contains("OK"))
                                    {
                                        found = true;

                                    }
                                }
                            }
                            c.Close();
                            cSerial.Close();
                        }
                        catch (Exception)
                        {
                            c.Close();
                            cSerial.Close();
                        }
                    }
                }
            }

            if (found)
            {
                MessageBox.Show("Password resetted to default", "Password", MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }
            MessageBox.Show("Error setting password device", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

        }
    }
}
