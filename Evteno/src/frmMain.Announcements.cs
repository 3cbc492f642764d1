/*
 * Drives the main form's device actions and licence state. Several handlers take the device IP as
 * the first space-separated token of lblAddr and reach the device in one of three ways: over SSH
 * or SCP as root with the configured password, or over HTTP with credentials from a formLogin
 * dialog. Device-side actions are signalled by writing marker files under /tmp. Privileged actions
 * test the operator's privilegi mask, where the administrator flag or one specific bit grants
 * access. CheckLicense builds macAddr from the local interfaces, decrypts registry values with
 * initRC4 and rc4, and compares them with those MAC strings to set keyLic or keyDemo, keyZone and
 * keyOpt, which the microphone and console actions require. On closing, the form saves the
 * splitter position and stream address per user in an Access database and stops recording, threads
 * and sockets.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Renci.SshNet;
using System.Net;
using System.IO;
using System.Net.NetworkInformation;
using Microsoft.Win32;
using System.Data.OleDb;
using NAudio;
using NAudio.Wave;

namespace Evteno
{
    public partial class frmMain : Form
    {
        // The devices' root password for SSH and SCP: the setting "sshpassword" in Evteno.exe.config.
        static readonly string sshPassword = System.Configuration.ConfigurationManager.AppSettings["sshpassword"];

        /// <summary>
        /// Asks the device to stop playback by creating /tmp/stopplay over SSH; unlike playAlert,
        /// it makes no privilege check.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            string ip;
            string[] SplitValues;

            // lblAddr is expected to start with the address followed by a space; text with no
            // space is used whole as the host.
            SplitValues = lblAddr.Text.ToString().Split(' ');
            ip = SplitValues[0];

            var clientSSH = new SshClient(ip, "root", sshPassword);

            Cursor.Current = Cursors.WaitCursor;
            // Connect failures (refused, unreachable, rejected login) are swallowed here, so the
            // IsConnected test below is what turns them into the nocommand warning.
            try
            {
                clientSSH.Connect();
            }
            catch (Exception) { }
            Cursor.Current = Cursors.Default;
            if (clientSSH.IsConnected)
            {
                clientSSH.RunCommand("echo x > /tmp/stopplay");
                clientSSH.Disconnect();
            }
            else
            {
                MessageBox.Show(RM.GetString("nocommand"), RM.GetString("attenzione"), MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            // Dispose runs on both branches, so the client is released even when connecting
            // failed.
            clientSSH.Dispose();
        }

        /// <summary>
        /// Starts announcement msg on the device by writing its number into /tmp/doplay. Allowed
        /// when privilegi holds the administrator flag or bit value 8; for example privilegi 8
        /// passes, while 6 fails both tests and gets noperm.
        /// </summary>
        private void playAlert(int msg)
        {
            string ip;
            string[] SplitValues;

            // Access is denied only when both tests fail, so either the administrator flag or bit
            // 8 is enough.
            if( ((privilegi & (int)PrivilegiOperatore.administrator) != (int)PrivilegiOperatore.administrator) && ((privilegi & 8) != 8) )
            {
                MessageBox.Show(RM.GetString("noperm"), RM.GetString("attenzione"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            SplitValues = lblAddr.Text.ToString().Split(' ');
            ip = SplitValues[0];

            var clientSSH = new SshClient(ip, "root", sshPassword);

            Cursor.Current = Cursors.WaitCursor;
            try
            {
                clientSSH.Connect();
            }
            catch (Exception) { }
            Cursor.Current = Cursors.Default;
            if (clientSSH.IsConnected)
            {
                // The marker's content is the message number, e.g. msg 3 runs "echo 3 >
                // /tmp/doplay".
                clientSSH.RunCommand("echo "+ msg.ToString() + " > /tmp/doplay");
                clientSSH.Disconnect();
            }
            else
            {
              MessageBox.Show(RM.GetString("nocommand"), RM.GetString("attenzione"), MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            clientSSH.Dispose();
        }

        /// <summary>
        /// Each btnPlayN handler maps button N to announcement N, for values 1 through 9.
        /// </summary>
        private void btnPlay1_Click(object sender, EventArgs e)
        {
            playAlert(1);
        }

        private void btnPlay2_Click(object sender, EventArgs e)
        {
            playAlert(2);
        }

        private void btnPlay3_Click(object sender, EventArgs e)
        {
            playAlert(3);
        }

        private void btnPlay4_Click(object sender, EventArgs e)
        {
            playAlert(4);
        }

        private void btnPlay5_Click(object sender, EventArgs e)
        {
            playAlert(5);
        }

        private void btnPlay6_Click(object sender, EventArgs e)
        {
            playAlert(6);
        }

        private void btnPlay7_Click(object sender, EventArgs e)
        {
            playAlert(7);
        }

        private void btnPlay8_Click(object sender, EventArgs e)
        {
            playAlert(8);
        }

        private void btnPlay9_Click(object sender, EventArgs e)
        {
            playAlert(9);
        }

        /// <summary>
        /// Needs administrator or bit value 2, then asks for web credentials. It POSTs
        /// SYS_OPERAZIONE=backup to system.cgi, then fetches /backup.txt with the same credentials.
        /// The user can save the text locally, named after the serial label.
        /// </summary>
        private void btnBackup_Click(object sender, EventArgs e)
        {
            if (((privilegi & (int)PrivilegiOperatore.administrator) != (int)PrivilegiOperatore.administrator) && ((privilegi & 2) != 2))
            {
                MessageBox.Show(RM.GetString("noperm"), RM.GetString("attenzione"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string ip;
            string[] SplitValues;

            formLogin FL = new formLogin(1);

            FL.ShowDialog(this);

            // An empty user name from the login dialog ends the action before any request is made.
            if (FL.user.Equals(""))
            {
                FL.Close();
                return;
            }
            SplitValues = lblAddr.Text.ToString().Split(' ');
            ip = SplitValues[0];

            try
            {
                // Create a request for the URL.   
                Cursor.Current = Cursors.WaitCursor;
                // With Expect100Continue off, the POST body is sent at once instead of waiting for
                // a 100 Continue reply from the device's web server.
                ServicePointManager.Expect100Continue = false;
                HttpWebRequest request = WebRequest.Create("http://" + ip + "/cgi-bin/system.cgi") as HttpWebRequest;

                // Credentials are copied out before the dialog is closed; FL's fields are read
                // again for the second request.
                NetworkCredential myNetworkCredential = new NetworkCredential(FL.user, FL.password);

                FL.Close();

                request.Credentials = myNetworkCredential;
                // A redirect from the CGI is returned as the response instead of being followed;
                // its body is never read, because only the completed POST matters before
                // /backup.txt is fetched.
                request.AllowAutoRedirect = false;
                request.Method = "POST";

                //Lettura paramatri
                String strPost = "SYS_OPERAZIONE=backup";

                byte[] byteArray = System.Text.Encoding.ASCII.GetBytes(strPost);

                request.ContentType = "application/x-www-form-urlencoded";
                request.ContentLength = byteArray.Length;

                Stream dataStream = request.GetRequestStream();
                dataStream.Write(byteArray, 0, byteArray.Length);
                dataStream.Close();

                // Get the response.  
                WebResponse response = request.GetResponse();
                request.Abort();

                //Lettura da URL
                request = WebRequest.Create("http://" + ip + "/backup.txt") as HttpWebRequest;

                // If required by the server, set the credentials.
                myNetworkCredential = new NetworkCredential(FL.user, FL.password);
                request.Credentials = myNetworkCredential;

                // Get the response.  
                response = request.GetResponse();
                Cursor.Current = Cursors.Default;

                // Get the stream containing content returned by the server. 
                Stream dataStreamR = response.GetResponseStream();
                // Open the stream using a StreamReader for easy access.  
                StreamReader streamReader = new StreamReader(dataStreamR);
                // Read the content.
                string responseFromServer = streamReader.ReadToEnd();
                string[] strSplit;
                // The default file name is the first token of lblSN plus .txt, e.g. "A123 xyz"
                // gives "A123.txt".
                strSplit = lblSN.Text.ToString().Split(' ');
                saveFileDialog1.FileName = strSplit[0] + ".txt";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    StreamWriter outFile = new StreamWriter(saveFileDialog1.FileName);

                    if (outFile != null)
                    {
                        outFile.Write(responseFromServer);
                        outFile.Close();
                    }
                }
                streamReader.Close();
                dataStreamR.Close();
                response.Close();
                request.Abort();
            }
            catch (Exception ex)
            {
                // A failure in either request, in reading, or in writing the file lands here and
                // shows erraccess under the Backup title.
                Console.WriteLine(ex.Message);
                MessageBox.Show(RM.GetString("erraccess"), "Backup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Needs administrator or bit value 4, plus web credentials. The credentials are tested
        /// with a GET of /backup.txt. The chosen file is then uploaded by SCP as default.txt.
        /// Finally, over SSH, the code creates /tmp/setdefault, runs system.cgi from the shell, and
        /// creates the /tmp/aa and /tmp/videos markers.
        /// </summary>
        private void btnRestore_Click(object sender, EventArgs e)
        {
            if (((privilegi & (int)PrivilegiOperatore.administrator) != (int)PrivilegiOperatore.administrator) && ((privilegi & 4) != 4))
            {
                MessageBox.Show(RM.GetString("noperm"), RM.GetString("attenzione"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            formLogin FL = new formLogin(1);
            string ip;
            string[] SplitValues;

            FL.ShowDialog(this);

            if (FL.user.Equals(""))
            {
                FL.Close();
                return;
            }

            openFileDialog1.Filter = "Backup (*.txt)|*.txt";
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {

                Cursor.Current = Cursors.WaitCursor;
                SplitValues = lblAddr.Text.ToString().Split(' ');
                ip = SplitValues[0];
                // SCP uses the root SSH password from configuration, not the web credentials typed
                // into the login dialog.
                var clientSSHC = new ScpClient(ip, "root", sshPassword);
                System.IO.Stream fileStream = File.OpenRead(openFileDialog1.FileName);

                try
                {
                    // Create a request for the URL.   
                    WebRequest request = WebRequest.Create("http://" + ip + "/backup.txt");

                    // If required by the server, set the credentials.
                    NetworkCredential myNetworkCredential = new NetworkCredential(FL.user, FL.password);
                    request.Credentials = myNetworkCredential;

                    // Get the response.  
                    request.GetResponse().Close();

                    if (fileStream != null)
                    {
                        clientSSHC.Connect();
                        // The remote name has no directory, so it is resolved by the SCP server
                        // against root's starting directory.
                        clientSSHC.Upload(fileStream, "default.txt");
                        clientSSHC.Disconnect();
                        fileStream.Close();
                    }

                    var clientSSH = new SshClient(ip, "root", sshPassword);

                    clientSSH.Connect();
                    if (clientSSH.IsConnected)
                    {
                        // setdefault is created before system.cgi is run, so the marker already
                        // exists while the script executes.
                        clientSSH.RunCommand("echo x > /tmp/setdefault");
                        clientSSH.RunCommand("/usr/share/apache2/htdocs/cgi-bin/system.cgi");

                        clientSSH.RunCommand("echo x > /tmp/aa");
                        clientSSH.RunCommand("echo x > /tmp/videos");
                        clientSSH.Disconnect();
                    }
                    clientSSH.Dispose();
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    // Closing here releases the local file when the check, upload or SSH step
                    // fails.
                    fileStream.Close();
                    MessageBox.Show(RM.GetString("erraccess"), "Restore", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                clientSSHC.Dispose();
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Re-lays out the form's controls each time the splitter is dragged.
        /// </summary>
        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            ResizeControls();

        }

        /// <summary>
        /// Opens the microphone form modally, but only if three gates pass in order: an active
        /// licence or demo, administrator or bit value 16, and a non-empty localAddr, which is
        /// handed to the form.
        /// </summary>
        private void toolStripMicrofono_Click(object sender, EventArgs e)
        {
            if ( !keyLic && !keyDemo )
            {
                MessageBox.Show(RM.GetString("noactive"), "Stop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (((privilegi & (int)PrivilegiOperatore.administrator) != (int)PrivilegiOperatore.administrator) && ((privilegi & 16) != 16))
            {
                MessageBox.Show(RM.GetString("noperm"), RM.GetString("attenzione"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (localAddr.Equals(""))
            {
                MessageBox.Show(RM.GetString("usemic"), RM.GetString("microfono"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            frmMicrofono FM = new frmMicrofono();

            FM.localAddr = localAddr;

            FM.ShowDialog();

        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Saves the splitter distance and localAddr for curruser in table generale, updating an
        /// existing row or inserting a new one. It then stops the recorder, aborts the webcam and
        /// video-console threads, closes the video sockets, and flags frmWC as exiting.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            OleDbConnection dbconn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                          "Data Source=c:\\evteno\\evteno.mdb;" +
                                                          "User ID=Admin;" +
                                                          "Jet OLEDB:Database Password=DB_PASSWORD");

            string query = "SELECT * FROM generale WHERE user=?";
            OleDbCommand dbcmd = new OleDbCommand(query, dbconn);
            // A null curruser is stored as an empty string, so all sessions without a user share
            // one row.
            dbcmd.Parameters.AddWithValue("@user", curruser ?? "");
            dbconn.Open();
            OleDbDataReader dbReader = dbcmd.ExecuteReader();

            // Whether the SELECT returned a row decides between UPDATE and INSERT. OleDb
            // parameters are positional, so the AddWithValue calls below must follow the order of
            // the question marks; for both statements that order is splitleft, ipstream, user.
            if (dbReader.Read())
            {
                query = "UPDATE generale SET [splitleft]=?,  [ipstream]=? WHERE user=?";
            }
            else
            {
                query = "INSERT INTO generale ([splitleft], [ipstream], [user]) VALUES(?, ?, ?)";
            }

            dbcmd = new OleDbCommand(query, dbconn);
            dbcmd.Parameters.AddWithValue("@splitleft", splitContainer1.SplitterDistance);
            dbcmd.Parameters.AddWithValue("@ipstream", localAddr ?? "");
            dbcmd.Parameters.AddWithValue("@user", curruser ?? "");
            dbcmd.ExecuteNonQuery();
            dbconn.Close();

            // The recorder is set to null after disposal, so it cannot be stopped twice.
            if (recorder != null)
            {
                recorder.StopRecording();
                recorder.Dispose();
                recorder = null;
            }
            if( webcamThread != null )
            {
              webcamThread.Abort();
            }

            if (videoconsoleThread != null)
            {
                videoconsoleThread.Abort();
            }

            

            // Slots 0 to 3 are checked, so videoSocket must have at least four entries; empty
            // slots are skipped.
            for (int i = 0; i < 4; i++)
            {
                if (videoSocket[i] != null)
                    videoSocket[i].Close();
            }

            if( frmWC != null)
                frmWC.exiting = true;
            // The linphone shutdown is called only when lpconn.dll exists in the current
            // directory.
            if (System.IO.File.Exists("lpconn.dll"))
                linphoneClose();
        }

        private void splitContainer1_Panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Fills macAddr from the local interfaces, then checks licences in order. mainLic is
        /// checked first, then demoLic only if mainLic is empty. Any failed check simply leaves
        /// keyLic and keyDemo false; the getlic warning appears only when neither is set and
        /// VideoConsole is off.
        /// </summary>
        private void CheckLicense()
        {
            string mainLic, demoLic, demoStart;
            int[] key = new int[256];

            macAddr = new List<MacAddr>();

            NetworkInterface[] networkInterfaces = NetworkInterface.GetAllNetworkInterfaces();
            // MacAddr is a struct, so each Add stores a copy and reusing macA across iterations is
            // safe.
            MacAddr macA = new MacAddr();
            foreach (NetworkInterface networkInterface in networkInterfaces)
            {
                // PhysicalAddress.ToString gives twelve uppercase hex digits with no separators,
                // e.g. "001A2B3C4D5E", and is empty for interfaces without one.
                macA.mac = networkInterface.GetPhysicalAddress().ToString();
                if (networkInterface.OperationalStatus == OperationalStatus.Up)
                {
                    // currMacAddr takes the MAC of the first interface found up, and only if it is
                    // still empty.
                    if (currMacAddr.Equals(""))
                        currMacAddr = macA.mac;
                    macA.connected = true;
                }
                else
                {
                    macA.connected = false;
                }
                macAddr.Add(macA);
            }

            // Registry.GetValue returns null when the key itself is missing and the "" default
            // when only the value is missing. A null result creates the key with three empty
            // values, so the reads below return "".
            mainLic = (string)Registry.GetValue("HKEY_LOCAL_MACHINE\\Software\\Cytarex\\Evteno", "mainLic", "");
            if( mainLic == null )
            {
                RegistryKey rk = Registry.LocalMachine.CreateSubKey("Software\\Cytarex\\Evteno");
                rk.SetValue("mainLic", "");
                rk.SetValue("demoLic", "");
                rk.SetValue("demoStart", "");
            }

            demoLic = (string)Registry.GetValue("HKEY_LOCAL_MACHINE\\Software\\Cytarex\\Evteno", "demoLic", "");
            demoStart = (string)Registry.GetValue("HKEY_LOCAL_MACHINE\\Software\\Cytarex\\Evteno", "demoStart", "");
            if ((mainLic != null) && (!mainLic.Equals("")))
            {
                string timeDifference="";
                string rem="";
                // In a 41-character value, characters 0 to 23 are the MAC part and character 24 is
                // skipped. The remaining 16 hex digits form rem, which the check below requires to
                // be exactly that length.
                if(mainLic.Length>24)
                {
                    rem = mainLic.Substring(25);
                    mainLic = mainLic.Substring(0, 24);
                }
                byte[] bb = new byte[mainLic.Length / 2];
                bb = string2binary(mainLic);
                // rc4 changes the key table in place, so initRC4 must run again before every
                // decryption.
                initRC4("LICENSE_KEY", key);
                bb = rc4(bb, key);
                mainLic = Encoding.UTF8.GetString(bb, 0, bb.Length);
                // 24 hex digits give 12 bytes, which decode to a 12-character string matching
                // PhysicalAddress.ToString output.
                foreach (MacAddr macTmp in macAddr)
                {
                    if (macTmp.mac.Equals(mainLic))
                    {

                        Console.WriteLine("licenza ok");
                        keyLic = true;
                        // The matched MAC becomes the RC4 password for the remainder.
                        timeDifference = macTmp.mac;
                    }
                }
                if(keyLic && (rem.Length==16))
                {
                    bb = new byte[rem.Length / 2];
                    bb = string2binary(rem);
                    initRC4(timeDifference, key);
                    bb = rc4(bb, key);
                    rem = Encoding.UTF8.GetString(bb, 0, bb.Length);
                    int tmpD = 0;
                    // The low byte of the sum of the first six character codes must equal
                    // characters 6 and 7. For example, "0A0000" sums to 305 (0x131), giving "31",
                    // so "0A000031" passes and sets keyZone 10.
                    for (int i = 0; i < 6; i++)
                        tmpD += rem.ElementAt(i);
                    tmpD = tmpD & 0xff;
                    string Dl = tmpD.ToString("X2");
                    if (Dl.Equals(rem.Substring(6, 2)))
                    {
                        keyZone = int.Parse(rem.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                        keyOpt = 255;
                    }
                    Console.WriteLine(Dl);
                }


            }
            else if ((demoLic != null) && (!demoLic.Equals("")))
            {
                byte[] bb = new byte[demoLic.Length / 2];
                bb = string2binary(demoLic);
                initRC4("DEMO_KEY", key);
                bb = rc4(bb, key);
                demoLic = Encoding.UTF8.GetString(bb, 0, bb.Length);
                
                // The decrypted start string is read as ddmmyyyy: day from characters 0 and 1,
                // month from 2 and 3, year from 4 to 7.
                bb = new byte[demoStart.Length / 2];
                bb = string2binary(demoStart);
                initRC4("START_KEY", key);
                bb = rc4(bb, key);
                demoStart = Encoding.UTF8.GetString(bb, 0, bb.Length);
                
                foreach (MacAddr macTmp in macAddr)
                {
                    if (macTmp.mac.Equals(demoLic))
                    {
                        Console.WriteLine("demo ok");
                        // Parse errors or an impossible date are swallowed, leaving keyDemo false.
                        try
                        {
                            int y = int.Parse(demoStart.Substring(4, 4));
                            int m = int.Parse(demoStart.Substring(2, 2));
                            int d = int.Parse(demoStart.Substring(0, 2));
                            DateTime stop = new DateTime(y, m, d);
                            // stop is midnight at the start of the stored day, so the demo lapses
                            // as that day begins.
                            if( DateTime.Now <= stop )
                            {
                                keyDemo = true;
                                keyZone = 128;
                                keyOpt = 65535;
                            }
                        }
                        catch( Exception ee) { };
                    }
                }
                
            }
            // Only warns; the program keeps running, and the licence flags gate individual
            // features instead.
            if( (!keyLic) && (!keyDemo) && (!VideoConsole))
            {
                MessageBox.Show(RM.GetString("getlic"), "Stop", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        /// <summary>
        /// Builds an RC4 key table: rb is filled with 0 to 255, then each slot is swapped with one
        /// chosen by the running sum of table values and password bytes. An empty password makes i
        /// % len throw DivideByZeroException.
        /// </summary>
        private void initRC4(string password, int[] rb)
        {
            int i;

            for (i = 0; i < 256; i++)
            {
                rb[i] = i;
            }
            i = 0;
            int j = 0;
            int tmp = 0;
            int len = password.Length;
            byte[] pass = System.Text.Encoding.ASCII.GetBytes(password);
            for (i = 0; i < 256; i++)
            {
                j = (j + rb[i] + pass[i % len]) % 256;
                tmp = rb[i];
                rb[i] = rb[j];
                rb[j] = tmp;
            }
        }
        /// <summary>
        /// XORs each byte with the RC4 keystream in place and returns the same array. The same call
        /// therefore encrypts and decrypts, and it leaves rb advanced.
        /// </summary>
        public byte[] rc4(byte[] byteArray, int[] rb)
        {
            int t1 = 0, t2 = 0;
            int t, tmp;

            for (t = 0; t < byteArray.Length; t++)
            {
                t1 = (t1 + 1) % 256;
                t2 = (t2 + rb[t1]) % 256;

                tmp = rb[t1];
                rb[t1] = rb[t2];
                rb[t2] = tmp;

                byteArray[t] = (byte)(byteArray[t] ^ rb[(rb[t1] + rb[t2]) % 256]);
            }
            return byteArray;
        }

        /// <summary>
        /// Writes two uppercase hex digits per byte, e.g. {0x0A, 0xFF} gives "0AFF".
        /// </summary>
        public string binary2string(byte[] b)
        {
            string b1 = "";
            for (int t = 0; t < b.Length; t++)
            {
                b1 += String.Format("{0:X2}", b[t]);
            }
            return b1;
        }

        /// <summary>
        /// Parses hex pairs into s.Length / 2 bytes, e.g. "0AFF" gives {0x0A, 0xFF}. An odd final
        /// character or a non-hex pair throws and is caught, so parsing stops there and later bytes
        /// stay zero.
        /// </summary>
        public byte[] string2binary(string s)
        {
            byte[] b = new byte[s.Length / 2];
             try
            {
               for (int i = 0; i < s.Length; i += 2)
               {
                        int v = int.Parse(s.Substring(i, 2), System.Globalization.NumberStyles.HexNumber);
                        b[i / 2] = (byte)v;
               }
            }
            catch (Exception ee) { };
            return b;
        }
        /// <summary>
        /// Sends a volume command to the device through StartClient and ignores the reply. The
        /// command is chosen from the sender's ToString, which for a button includes its text. "-"
        /// is tested before "+", and anything else sends "v00".
        /// </summary>
        private void btnVol_Click(object sender, EventArgs e)
        {
            string[] SplitValues;


            SplitValues = lblAddr.Text.ToString().Split(' ');
            string strReply = "";
            if (sender.ToString().Contains("-"))
                StartClient("-00", SplitValues[0], ref strReply);
            else if (sender.ToString().Contains("+"))
                StartClient("+00", SplitValues[0], ref strReply);
            else
                StartClient("v00", SplitValues[0], ref strReply);
        }

        /// <summary>
        /// Opens one console window per bit set in ContaConsole's mask, after the same gates as the
        /// microphone but with bit value 32. Bit i gives console i with offset i*16; e.g. mask 5
        /// opens consoles 0 and 2 at offsets 0 and 32.
        /// </summary>
        private void toolStripConsole_Click(object sender, EventArgs e)
        {
            if (!keyLic && !keyDemo)
            {
                MessageBox.Show(RM.GetString("noactive"), "Stop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (((privilegi & (int)PrivilegiOperatore.administrator) != (int)PrivilegiOperatore.administrator) && ((privilegi & 32) != 32))
            {
                MessageBox.Show(RM.GetString("noperm"), RM.GetString("attenzione"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (localAddr.Equals(""))
            {
                MessageBox.Show(RM.GetString("usemic"), RM.GetString("microfono"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Int32 cMask = ContaConsole();
            DebugLog("console mask = " + cMask.ToString());
            bool nnew;
            for( int i=0; i<8; i++ )
            {
                // (int)Math.Pow(2, i) is bit i, the same value as 1 << i.
                if( (cMask & (int)Math.Pow(2,i)) != 0 )
                {
                    nnew = true;
                    // An existing console whose offset is not -1 is reused: it is focused and
                    // restored instead of being created again.
                    if ((fConsole[i] != null)&&(fConsole[i].offset!=-1))
                        nnew = false;

                    if (nnew)
                    {
                        fConsole[i] = new frmConsole(this);
                        fConsole[i].localAddr = localAddr;
                        fConsole[i].offset = i * 16;
                        fConsole[i].Show();
                    }
                    else
                    {
                        fConsole[i].Focus();
                        fConsole[i].WindowState = FormWindowState.Normal;
                    }

                }
            }
        }
    }
    /// <summary>
    /// Holds one interface's MAC string and whether that interface was up when CheckLicense ran.
    /// </summary>
    public struct MacAddr
    {
        public string mac;
        public bool connected;
    }
}
