using Microsoft.Win32;
using Renci.SshNet;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.Remoting.Messaging;
using System.Text;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Evteno
{
    public partial class frmMain : Form
    {
        // ManualResetEvent instances signal completion.  
        private static ManualResetEvent connectDone =
            new ManualResetEvent(false);
        private static ManualResetEvent sendDone =
            new ManualResetEvent(false);
        private static ManualResetEvent receiveDone =
            new ManualResetEvent(false);

        // The response from the remote device.  
        private static String response = String.Empty;
        private static String localAddr = "";

        public static int keyOpt = 0;
        public static int keyZone = 0;
        public static int streamport = 0;
        public static string streamip = "";
        public static bool scheduling = false;

        public static int trele1 = 1;
        public static int trele2 = 1;

        // video
        public static string videoConsolePath = ""; // the video console program, started by toolStripVideoC
        private static string camAddr = "";
        private static PictureBox[] ConsoleImage = new PictureBox[4];
        private static frmWebCam frmWC = null;

        private static bool log = false;

        public static bool reloadVideoPar = false;

        public static string disrele = "";

        private static bool inTimer2 = false;
    }

    public class StateObject
    {
        // Client socket.  
        public Socket workSocket = null;
        // Size of receive buffer.  
        public const int BufferSize = 256;
        // Receive buffer.  
        public byte[] buffer = new byte[BufferSize];
        // Received data string.  
        public StringBuilder sb = new StringBuilder();
    }

    public class SocketClient
    {
        private TcpClient clientSocket = new TcpClient();

        private Thread receiveThread = null;

        private NetworkStream networkStream = null;

        private string ipAddress;

        private int port;

        private bool popup;

        public void Configure(string i, int p)
        {
            ipAddress = i;
            port = p;
            
            // Only the first call starts the thread; later calls only change the address and port
            // used at the next reconnect.
            if (receiveThread == null)
            {
                receiveThread = new Thread(ReceiveThread);

                receiveThread.Start();
            }
        }
        public void Send(string data)
        {
        }
        public void Close()
        {
            // Stop receiving and close socket
            if (receiveThread != null)
                receiveThread.Abort();

            // Close aborts the receive loop first, so it cannot replace clientSocket after this
            // check.
            if (clientSocket.Connected)
                clientSocket.Close();
        }

        public bool PopUp
        {
            get
            {
                return popup;
            }
        }

        /// <summary>
        /// Runs on its own thread for the object's lifetime: connect, read up to 50 times, then
        /// drop the socket and start over, so reconnection needs no outside call.
        /// </summary>
        private void ReceiveThread()
        {
            byte[] receiveBytes = new byte[1024];

            while (true)
            {
                try
                {
                    // Connect failures are swallowed; the Connected check below then waits one
                    // second and retries.
                    clientSocket.Connect(ipAddress, port);
                }
                catch (Exception)
                {

                }

                // Each pass blocks in Read until data arrives, so a session lasts 50 reads plus
                // 100 ms sleeps, not a fixed 50 seconds when the device is quiet.
                for (int i = 0; i < 50; i++) //Current session limited to max 50 second of connection. Following cycle of while(true) will create a new session if needed
                {
                    if (clientSocket.Connected)
                    {
                        // A reply can be split across reads or carry several notices, so a marker
                        // cut at the 1024-byte edge can be missed.
                        int serverData;
                        try
                        {
                            serverData = clientSocket.GetStream().Read(receiveBytes, 0, 1024);
                        }
                        catch (IOException)
                        {
                            break; // Closed or reset: this session ends (under Mono an abort comes as an IOException)
                        }
                        string s = Encoding.UTF8.GetString(receiveBytes,0,serverData);
                        Console.WriteLine($"Message received: \"{s}\"");
                        if (s.Contains("CALL"))
                        {
                            popup = true;
                        }
                        // END is checked after CALL, so a read holding both leaves popup false.
                        if (s.Contains("END"))
                        {
                            popup = false;
                        }
                    }
                    else
                    {
                        Thread.Sleep(1000); //Wait one second if connection has been reset by the server
                        break; // Close current session and open a new one
                    }

                    Thread.Sleep(100);
                }
                clientSocket.Close();
                // A closed TcpClient cannot connect again, so each new session needs a fresh
                // instance.
                clientSocket = new TcpClient();
            }
        }
    }


    public class Log
    {
        public static void WriteLog(string s)
        {
            // HH is the 24-hour clock, so 01:00 and 13:00 log apart.
            string nows = DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss");
            try
            {
                // A newline is added only when the text has none, so multi-line text keeps its own
                // line ends. Write failures are dropped, so logging never throws.
                File.AppendAllText("c:\\evteno\\evteno.log", nows + " " + s + (s.Contains("\n") ? "" : "\n"));     // Apri il file in scrittura
            }
            catch { }
        }
    }


} // closes namespace
