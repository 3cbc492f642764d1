/*
 * Main window of a Windows Forms program that manages networked devices, a four-door video console
 * and an optional phone line. The constructor picks the UI culture, puts labels in the local
 * language and makes sure a working copy of the Access database exists. Load then reads the
 * settings tables and asks for a login unless video console mode is on. It applies per-user and
 * licence settings, starts two endless polling threads and, when lpconn.dll is present, starts and
 * registers the phone library. Device commands go over one static TCP socket that StartClient
 * rebuilds after each exchange.
 */
using System;
using System.IO;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using NAudio.Wave;
using NAudio.Wave.Compression;

namespace Evteno
{
	public partial class frmMain : Form
	{
		bool PopUp;
		/// <summary>
		/// Set from the first row of generale before login and OR-ed with the user's row; when
		/// true, login is skipped, most tools are hidden and privilegi becomes 65535.
		/// </summary>
		bool VideoConsole;
		bool VideoX1;
		static int microfono;
		List<StreamDevice> streamDev;
		List<TemaDevice> dev;
		List<MacAddr> macAddr;
		IWaveIn recorder;
		bool Streaming;
		/// <summary>
		/// Parsed from the utenti row that matched at login, or set to 65535 in video console mode.
		/// </summary>
		int privilegi;
		string curruser;
		bool keyLic;
		/// <summary>
		/// When true, the status bar shows DEMO in place of any other licence text.
		/// </summary>
		bool keyDemo;
		AcmStream resampleStream;
		UdpClient udpSendStream;
		IPEndPoint remoteepStream;
		IPAddress sendAddressStream;
		short sequence;
		int timestamp;
		int regstat;
		int fileRate;
		int filePos;
		int fileLength;
		short[] fileSamples;
		WaveIn recorderSk;
		BufferedWaveProvider bufferedWaveProvider;
		bool Schedule;
		Thread webcamThread;
		Thread videoconsoleThread;
		/// <summary>
		/// Static so the static PictureThread can reach the window's picture box; Load sets it
		/// before starting that thread.
		/// </summary>
		static PictureBox pb;
		int timRele1;
		int timRele2;
		int timReleConsole;
		int delImage;
		bool minimized;
		int indiceSequenza;
		int numeroSequenza;
		bool sequenzaInPausa;
		bool mettiInPausa;
		bool sequenzaLoop;
		bool sequenzaRandom;
		string ipSequenza;
		string portSequenza;
		bool inSequenza;
		int pausaSequenza;
		bool messaggioSequenza;
		TimeSpan startTimer3;
		Socket monitorSocket;
		bool monitorChange;
		string adamdesc;
		ToolTip buttonToolTip;
		
		private IContainer components;
		private ToolStrip toolStrip1;
		private ToolStripButton toolStripUtenti;
		private ToolStripButton toolStripConfigura;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton toolStripUscita;
		private SplitContainer splitContainer1;
		private Label label1;
		private StatusStrip statusStrip1;
		private Button btnScan;
		private System.Windows.Forms.Timer timer1;
		private ImageList imageList1;
		private ListView listDispositivi;
		private GroupBox groupInfo;
		private Label lblAddr;
		private Label label7;
		private Label lblSN;
		private Label label5;
		private Label lblNome;
		private Label label3;
		private Button btnPlay1;
		private Label label4;
		private Button btnStop;
		private Button btnPlay6;
		private Button btnPlay5;
		private Button btnPlay4;
		private Button btnPlay3;
		private Button btnPlay2;
		private Button btnBackup;
		private Label label6;
		private SaveFileDialog saveFileDialog1;
		private Button btnRestore;
		private OpenFileDialog openFileDialog1;
		private ToolStripStatusLabel toolStripStatusLabel1;
		private Label label8;
		private ToolStripButton toolStripMicrofono;
		private ToolStripSeparator toolStripSeparator2;
		private Button btnVolInc;
		private Button btnVolDec;
		private Label label9;
		private ToolStripButton toolStripConsole;
		private ToolStripButton toolStripPlay;
		private Label lblScheduling;
		private System.Windows.Forms.Timer timer2;
		private Label label10;
		private ToolStripStatusLabel toolStripStatusLabel2;
		private Button btnRele2;
		private Button btnRele1;
		private Label label11;
		private ToolStripButton toolStripVideoC;
		private PictureBox pictureBox1;
		private ToolStripButton toolStripMemoria;
		private ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.Timer timer3;
		private ToolStripButton toolStripSequenza;
		private TabControl tabMain;
		private TabPage tabPage1;
		private TabPage tabPage2;
		private Label label2;
		private PictureBox pictureBox2;
		private System.Windows.Forms.Timer timer4;
		private DataGridView dataGridMonitor;
		private DataGridViewTextBoxColumn Column1;
		private DataGridViewTextBoxColumn Column2;
		private DataGridViewTextBoxColumn Column3;
		private Button btnTel;
		private ToolTip toolTipMain;
		private Button btnChange;
		private Button btnPlay9;
		private Button btnPlay8;
		private Button btnPlay7;
		private Panel panel1;
		private Label lblStream11;
		private Label label12;
		private Button btnMoreInfo;
		private Label label13;
		private ToolStripButton toolStripTelefono;
		private Button buttonStop;
		private ToolStripButton toolStripAllarmi;
		private TabPage tabPage3;
		private PictureBox pictureConsole4;
		private PictureBox pictureConsole3;
		private PictureBox pictureConsole2;
		private PictureBox pictureConsole1;
		private Button buttonTel1;
		private Button buttonLamp1;
		private Button buttonRele1;
		private Button buttonRele4;
		private Button buttonTel4;
		private Button buttonRele3;
		private Button buttonTel3;
		private Button buttonRele2;
		private Button buttonTel2;
		private Button buttonLamp3;
		private Button buttonLamp4;
		private Button buttonLamp2;
		private Label descVideo3;
		private Label descVideo4;
		private Label descVideo2;
		private Label descVideo1;
		private ToolStripStatusLabel toolStripStatusLabel3;
		private ImageList imageList2;
		private Button buttonRight;
		private Button buttonLeft;
		private Label label14;
		
		string currMacAddr = "";
		/// <summary>
		/// Resource lookups below use this manager with the UI culture chosen in the constructor.
		/// </summary>
		System.Resources.ResourceManager RM = new System.Resources.ResourceManager("Evteno.local", typeof(frmMain).Assembly);
		/// <summary>
		/// Eight slots for console windows.
		/// </summary>
		frmConsole[] fConsole = new frmConsole[8];
		frmHangup hangup = new frmHangup();
		formCalling calling = new formCalling();
		string sipPbx = "";
		string sipUser = "";
		string sipPassw = "";
		/// <summary>
		/// Public so other code can read the phone state; it starts as "IDLE".
		/// </summary>
		public string sipstatus = "IDLE";
		/// <summary>
		/// Default rate, replaced in Load by the stream table's qualita value when it is 0 to 3.
		/// </summary>
		int streamSampling = 16000;
		
		public frmMain(string[] args)
		{
			// Any system language other than the five listed falls back to en-GB, so for example
			// "it-CH" gets English.
			string lang = Thread.CurrentThread.CurrentUICulture.IetfLanguageTag;
			
			if (!lang.Equals("it-IT") && !lang.Equals("de-DE") && !lang.Equals("fr-FR") && !lang.Equals("pt-PT") && !lang.Equals("es-ES"))
				Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-GB");
			
			// Only the first argument is read. "en", "de", "fr", "pt" and "es" override the
			// culture. "log" turns logging on and keeps the culture already chosen. There is no
			// Italian override, so Italian comes only from the system culture.
			if (args.Length > 0)
			{
				if (args[0].Equals("en"))
					Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-GB");
				if (args[0].Equals("de")) 
					Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("de-DE");
				if (args[0].Equals("fr"))
					Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("fr-FR");
				if (args[0].Equals("pt"))
					Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("pt-PT");
				if (args[0].Equals("es"))
					Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("es-ES");
				if (args[0].Equals("log"))
					log = true;
			}
			
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			DebugLog("start 1.08");
			
			// CreateDirectory does nothing if the folder exists. The bundled database is copied
			// from the current directory only when no copy exists yet, so existing data is never
			// overwritten.
			Directory.CreateDirectory("c:\\evteno");
			if (!File.Exists("c:\\evteno\\evteno.mdb"))
				File.Copy("evteno.mdb", "c:\\evteno\\evteno.mdb");
			
			// Any exception here stops the remaining label assignments and is ignored, leaving the
			// designer texts.
			try
			{
				btnScan.Text = RM.GetString("ricerca");
				label1.Text = RM.GetString("dispositivi");
				
				tabMain.TabPages[0].Text = RM.GetString("proprieta");
				label3.Text = RM.GetString("disp-ver");
				label5.Text = RM.GetString("sn-mac");
				label7.Text = RM.GetString("net-addr");
				label4.Text = RM.GetString("em-annuncio");
				label9.Text = RM.GetString("volstream");
				
				toolStripUtenti.Text = RM.GetString("utenti");
				toolStripConfigura.Text = RM.GetString("configura");
				toolStripMicrofono.Text = RM.GetString("microfono");
				toolStripUscita.Text = RM.GetString("uscita");
				toolStripPlay.Text = RM.GetString("attstream");
				toolStripMemoria.Text = RM.GetString("memoria");
				toolStripSequenza.Text = RM.GetString("sequenza");
				toolStripTelefono.Text = RM.GetString("chiama");
				toolStripAllarmi.Text = RM.GetString("allarmi");
				
				label11.Text = RM.GetString("attrel");
				
				label2.Text = RM.GetString("visrete");
				dataGridMonitor.Columns[0].HeaderText = RM.GetString("provenienza");
				dataGridMonitor.Columns[1].HeaderText = RM.GetString("destinazione");
				dataGridMonitor.Columns[2].HeaderText = RM.GetString("descrizione");
				label12.Text = RM.GetString("stream11");
				
				
			}
			catch (Exception)
			{}
			
			// Static socket used by StartClient; a used socket cannot be reconnected, so
			// StartClient disposes and replaces it after every exchange.
			sendSock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
			
			upgradeDB();
			
			// Makes timer1's first tick land on the next minute boundary: at 12:00:45 the interval
			// is (60-45)*1000 = 15000 ms, and at second 0 it is a full 60000 ms.
			timer1.Interval = (60 - DateTime.Now.Second) * 1000;
			
			// Appended after the three text columns, so it becomes column index 3; every row shows
			// pictureBox2's image, stretched, with a fill weight of 30.
			DataGridViewImageColumn img = new DataGridViewImageColumn();
			img.ImageLayout = DataGridViewImageCellLayout.Stretch;
			img.Image = pictureBox2.Image;
			img.FillWeight = 30;
			dataGridMonitor.Columns.Add(img);
		}
		
		/// <summary>
		/// Native phone functions; each one writes its status text into the StringBuilder passed
		/// in, whose capacity the caller sets (100 in Load).
		/// </summary>
		[DllImport("lpconn.dll")] public static extern int linphoneInit();
		[DllImport("lpconn.dll")] public static extern int linphoneClose();
		[DllImport("lpconn.dll")] public static extern int linphoneStatusHook(StringBuilder status);
		[DllImport("lpconn.dll")] public static extern int linphoneDial(string num, StringBuilder status);
		[DllImport("lpconn.dll")] public static extern int linphoneTerminate(StringBuilder status);
		[DllImport("lpconn.dll")] public static extern int linphoneAnswer(StringBuilder status);
		[DllImport("lpconn.dll")] public static extern int linphoneRegister(string num, StringBuilder status);
		[DllImport("lpconn.dll")] public static extern int linphoneCodec(int num, int mode, StringBuilder status);
		[DllImport("lpconn.dll")] public static extern int linphoneMute(StringBuilder status);
		[DllImport("lpconn.dll")] public static extern int linphoneUnmute(StringBuilder status);
		[DllImport("lpconn.dll")] public static extern int linphoneGeneric(string command, StringBuilder status);
		
		static Socket sendSock;
		
		/// <summary>
		/// The steps run in a fixed order. Global settings come first, then the login. Next come
		/// the user's settings, the relay times, the stream settings and the licence, which may
		/// disable what the earlier steps enabled. Threads, the monitor and the phone start last.
		/// </summary>
		void frmMain_Load(object sender, EventArgs e)
		{
			formLogin login = new formLogin(0);
			// One connection object is reused, opened before and closed after each query below.
			OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\evteno\\evteno.mdb;User ID=Admin;Jet OLEDB:Database Password=YOUR_DB_PASSWORD");
			OleDbCommand cmdVarie = new OleDbCommand("SELECT * FROM varie", conn);
			conn.Open();
			OleDbDataReader reader = cmdVarie.ExecuteReader();
			// Only the first row of varie is used.
			if (reader.Read())
			{
				adamdesc = reader.GetValue(reader.GetOrdinal("adamdesc")).ToString();
				sipPbx = reader.GetValue(reader.GetOrdinal("pbx")).ToString();
				sipUser = reader.GetValue(reader.GetOrdinal("sipuser")).ToString();
				sipPassw = reader.GetValue(reader.GetOrdinal("sippassword")).ToString();
			}
			reader.Close();
			conn.Close();
			
			OleDbCommand cmdConsole = new OleDbCommand("SELECT videoconsole FROM generale", conn);
			conn.Open();
			reader = cmdConsole.ExecuteReader();
			// Read before any login so that video console mode can skip the login loop entirely.
			if (reader.Read() && reader.GetValue(reader.GetOrdinal("videoconsole")) != null)
				VideoConsole = reader.GetBoolean(reader.GetOrdinal("videoconsole"));
			reader.Close();
			conn.Close();
			
			string licenza;
			try
			{
				// Repeats until the typed password equals the stored one as plain text; each
				// mismatch shows a message and asks again.
				while (!VideoConsole)
				{
					login.ShowDialog(this);
					// An empty user name from the dialog ends the application.
					if (login.user == "")
					{
						Application.Exit();
						return;
					}
					OleDbCommand cmdUser = new OleDbCommand("SELECT password, privilegi FROM utenti WHERE user=?", conn);
					cmdUser.Parameters.AddWithValue("user", login.user ?? "");
					conn.Open();
					reader = cmdUser.ExecuteReader();
					if (reader.Read() && reader.GetValue(reader.GetOrdinal("password")).ToString().Equals(login.password))
					{
						// A privilegi value that does not parse throws and lands in the catch
						// below, which exits.
						privilegi = int.Parse(reader.GetValue(reader.GetOrdinal("privilegi")).ToString());
						conn.Close();
						break;
					}
					MessageBox.Show(RM.GetString("erruser"), "Login", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					conn.Close();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Errore. " + ex.Message, "Stop");
				Application.Exit();
				return;
			}
			
			// The user's own settings row; with no login the name is passed as "" when null.
			OleDbCommand cmdGenerale = new OleDbCommand("SELECT * FROM generale WHERE user=?", conn);
			cmdGenerale.Parameters.AddWithValue("user", login.user ?? "");
			conn.Open();
			reader = cmdGenerale.ExecuteReader();
			if (reader.Read())
			{
				// splitleft must parse as an integer; there is no fallback here.
				int splitLeft = int.Parse(reader.GetValue(reader.GetOrdinal("splitleft")).ToString());
				splitContainer1.SplitterDistance = splitLeft;
				if (reader.GetValue(reader.GetOrdinal("ipstream")) != null)
					localAddr = reader.GetValue(reader.GetOrdinal("ipstream")).ToString();
				if (reader.GetValue(reader.GetOrdinal("scheduling")) != null)
					scheduling = reader.GetBoolean(reader.GetOrdinal("scheduling"));
				if (reader.GetValue(reader.GetOrdinal("iconaallarmi")) != null)
					toolStripAllarmi.Visible = reader.GetBoolean(reader.GetOrdinal("iconaallarmi"));
				if (reader.GetValue(reader.GetOrdinal("popup")) != null)
					PopUp = reader.GetBoolean(reader.GetOrdinal("popup"));
				// Only adds to the setting read above: in video console mode this is the row that closing
				// wrote for no user, which must not turn the mode off.
				if (reader.GetValue(reader.GetOrdinal("videoconsole")) != null)
					VideoConsole |= reader.GetBoolean(reader.GetOrdinal("videoconsole"));
				if (reader.GetValue(reader.GetOrdinal("videox1")) != null)
					VideoX1 = reader.GetBoolean(reader.GetOrdinal("videox1"));
			}
			reader.Close();
			conn.Close();
			
			// Video console mode strips the window down to the video page: tools and the left
			// panel are hidden, and the first two tabs are removed, leaving tabPage3.
			if (VideoConsole)
			{
				toolStripPlay.Visible = false;
				toolStripConsole.Visible = false;
				toolStripMemoria.Visible = false;
				toolStripTelefono.Visible = false;
				toolStripAllarmi.Visible = false;
				toolStripUtenti.Visible = false;
				toolStripMicrofono.Visible = false;
				toolStripSequenza.Visible = false;
				splitContainer1.Panel1Collapsed = true;
				splitContainer1.Panel1.Hide();
				// Removing index 0 twice drops the first two pages, because the second page moves
				// to index 0 after the first removal.
				tabMain.TabPages.Remove(tabMain.TabPages[0]);
				tabMain.TabPages.Remove(tabMain.TabPages[0]);
				// The page left is the selected one, but Mono shows it only when told.
				tabPage3.Show();
				privilegi = 65535;
			}
			
			// This label may be overwritten below when the licence has no options.
			if (scheduling)
			{
				lblScheduling.Text = "Scheduling: " + RM.GetString("attivo");
				lblScheduling.BackColor = Color.LightGreen;
			}
			else
				lblScheduling.Text = "Scheduling: " + RM.GetString("disattivo");
			
			// varie is read again for the relay times; if either value fails to parse, the rest of
			// that try block is skipped and any value not yet set keeps its previous setting.
			// videoConsolePath is read outside the try.
			OleDbCommand cmdRele = new OleDbCommand("SELECT * FROM varie", conn);
			conn.Open();
			reader = cmdRele.ExecuteReader();
			if (reader.Read())
			{
				try
				{
					trele1 = int.Parse(reader.GetValue(reader.GetOrdinal("trele1")).ToString());
					trele2 = int.Parse(reader.GetValue(reader.GetOrdinal("trele2")).ToString());
				}
				catch (Exception)
				{}
				videoConsolePath = reader.GetValue(reader.GetOrdinal("videoconsole")).ToString();
			}
			conn.Close();
			
			toolStripStatusLabel1.Text = RM.GetString("curr-user") + " " + login.user;
			curruser = login.user;
			login.Close();
			this.Focus();
			conn.Close();
			
			// The stream row gives the port, the target IP and the sampling rate. qualita maps 0
			// to 8000, 1 to 16000, 2 to 24000 and 3 to 32000 Hz. An empty value counts as 3, and
			// any other number leaves 16000. For example, "2" gives a tooltip ending in
			// ":port@24000Hz".
			OleDbCommand cmdStream = new OleDbCommand("SELECT * FROM stream", conn);
			conn.Open();
			reader = cmdStream.ExecuteReader();
			if (reader.Read())
			{
				streamport = int.Parse(reader.GetValue(reader.GetOrdinal("streamport")).ToString());
				int qualita = 3;
				if (reader.GetValue(reader.GetOrdinal("qualita")).ToString() != "")
					qualita = int.Parse(reader.GetValue(reader.GetOrdinal("qualita")).ToString());
				if (qualita == 0)
					streamSampling = 8000;
				if (qualita == 1)
					streamSampling = 16000;
				if (qualita == 2)
					streamSampling = 24000;
				if (qualita == 3)
					streamSampling = 32000;
				if (reader.GetValue(reader.GetOrdinal("streamip")) != null)
				{
					streamip = reader.GetValue(reader.GetOrdinal("streamip")).ToString();
					toolStripPlay.ToolTipText = RM.GetString("attstream") + " (" + streamip + ":" + streamport.ToString() + "@" + streamSampling.ToString() + "Hz)";
				}
			}
			conn.Close();
			
			dev = new List<TemaDevice>();
			CheckLicense();
			
			// keyOpt is read as bit flags. Zero turns off scheduling and the sequence tool. With
			// bit value 2 clear, the stream, console, memory, phone and alarm tools are disabled.
			// With bit value 1 clear, the six play buttons and the microphone are disabled. For
			// example, keyOpt 1 keeps the play buttons but disables the stream tools, and 3 keeps
			// both.
			if (keyOpt == 0)
			{
				lblScheduling.Text = "Scheduling: " + RM.GetString("disattivo");
				scheduling = false;
				toolStripSequenza.Enabled = false;
			}
			if ((keyOpt & 2) == 0)
			{
				toolStripPlay.Enabled = false;
				toolStripConsole.Enabled = false;
				toolStripMemoria.Enabled = false;
				toolStripTelefono.Enabled = false;
				toolStripAllarmi.Enabled = false;
			}
			if ((keyOpt & 1) == 0)
			{
				btnPlay1.Enabled = false;
				btnPlay2.Enabled = false;
				btnPlay3.Enabled = false;
				btnPlay4.Enabled = false;
				btnPlay5.Enabled = false;
				btnPlay6.Enabled = false;
				toolStripMicrofono.Enabled = false;
			}
			
			// The licence text is also compared later to decide whether the phone button is shown.
			if (keyOpt > 0)
				licenza = "EVTENO-" + keyZone.ToString();
			else
				licenza = RM.GetString("nessuna");
			if (keyDemo)
				licenza = "DEMO";
			toolStripStatusLabel2.Text = "    |      " + RM.GetString("licenza") + ": " + licenza;
			
			ResizeControls();
			
			// pb must be assigned before the webcam thread starts, since that thread runs static
			// code.
			pb = pictureBox1;
			webcamThread = new Thread(new ThreadStart(PictureThread));
			webcamThread.Start();
			
			pictureConsole1.AllowDrop = true;
			pictureConsole2.AllowDrop = true;
			pictureConsole3.AllowDrop = true;
			pictureConsole4.AllowDrop = true;
			// Slots 0 to 3 match the address slots that VideoConsoleThread passes to
			// ViewCamConsole.
			ConsoleImage[0] = pictureConsole1;
			ConsoleImage[1] = pictureConsole2;
			ConsoleImage[2] = pictureConsole3;
			ConsoleImage[3] = pictureConsole4;
			videoconsoleThread = new Thread(new ThreadStart(VideoConsoleThread));
			videoconsoleThread.Start();
			
			// Created before StartMonitor runs.
			streamDev = new List<StreamDevice>();
			StartMonitor();
			
			// Phone setup runs only when lpconn.dll sits in the startup folder, which is made the
			// working directory before the native init.
			if (File.Exists(Application.StartupPath + "\\lpconn.dll"))
			{
				Directory.SetCurrentDirectory(Application.StartupPath);
				Cursor.Current = Cursors.WaitCursor;
				linphoneInit();
				StringBuilder status = new StringBuilder(100);
				string param;
				// Asks about codec 0 up to ten times, one second apart, until the status text
				// contains "disabled", so this can hold the wait cursor for about ten seconds;
				// codecs 1 and 2 are then set with mode 0 once each.
				for (int n = 0; n < 10; n++)
				{
					linphoneCodec(0, 0, status);
					if (status.ToString().Contains("disabled"))
						break;
					Thread.Sleep(1000);
				}
				linphoneCodec(1, 0, status);
				linphoneCodec(2, 0, status);
				// Registration uses the pbx, sipuser and sippassword values read from varie at the
				// start of Load.
				param = "--host " + sipPbx + " --username " + sipUser + " --password " + sipPassw;
				GetCommandOutput("register " + param);
				btnTel.Enabled = true;
				btnTel.Image = Properties.Resources.tel_verde;
				// The phone button is hidden for the EVTENO-03 licence and for no licence at all;
				// this compares against the localised "none" text, so it depends on the resource
				// string.
				if (licenza.Equals("EVTENO-03") || licenza.Equals(RM.GetString("nessuna")))
					btnTel.Visible = false;
				Cursor.Current = Cursors.Default;
				if (!VideoConsole)
					toolStripTelefono.Visible = true;
			}
			
			// timer2 starts only after all setup above is done; ResizeControls runs again because
			// toolbar visibility may have changed since the first call.
			timer2.Enabled = true;
			ResizeControls();
			// Setting the flag makes VideoConsoleThread reread the door addresses, while
			// setVideoPar fills the labels, button tags and sockets on this thread.
			reloadVideoPar = true;
			setVideoPar();
		}
		
		/// <summary>
		/// Runs for the life of the process, calling ViewCam every 500 ms; it never leaves the
		/// loop.
		/// </summary>
		static void PictureThread()
		{
			while (true)
			{
				ViewCam();
				Thread.Sleep(500);
			}
		}
		
		// The doors' addresses as the video console thread last read them.
		static string[] indirizzi = new string[4];
		
		/// <summary>
		/// Rereads the videoconsole table whenever reloadVideoPar is set, clearing the flag first
		/// so a request made during the read triggers another read. It then polls all four slots
		/// about every 10 ms. A slot with no row keeps a null address, and on an error the
		/// addresses read so far are kept.
		/// </summary>
		static void VideoConsoleThread()
		{
			while (true)
			{
				if (reloadVideoPar)
				{
					reloadVideoPar = false;
					OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\evteno\\evteno.mdb;User ID=Admin;Jet OLEDB:Database Password=YOUR_DB_PASSWORD");
					try
					{
						OleDbCommand cmd = new OleDbCommand("SELECT * FROM videoconsole", conn);
						conn.Open();
						OleDbDataReader reader = cmd.ExecuteReader();
						while (reader.Read())
						{
							int numero = reader.GetInt32(reader.GetOrdinal("numero"));
							// numero is 1-based; a value outside 1..4 throws into the catch, and
							// later rows are not read on that pass.
							indirizzi[numero - 1] = reader.GetValue(reader.GetOrdinal("indirizzo")).ToString();
						}
						conn.Close();
					}
					catch (Exception ex)
					{
						Console.WriteLine("----------->" + ex.Message);
						conn.Close();
					}
				}
				ViewCamConsole(indirizzi[0], 0);
				ViewCamConsole(indirizzi[1], 1);
				ViewCamConsole(indirizzi[2], 2);
				ViewCamConsole(indirizzi[3], 3);
				Thread.Sleep(10);
			}
		}
		
		void setVideoPar()
		{
			Label[] descrizioni = new Label[] { descVideo1, descVideo2, descVideo3, descVideo4 };
			Button[] rele = new Button[] { buttonRele1, buttonRele2, buttonRele3, buttonRele4 };
			Button[] lampade = new Button[] { buttonLamp1, buttonLamp2, buttonLamp3, buttonLamp4 };
			Button[] telefoni = new Button[] { buttonTel1, buttonTel2, buttonTel3, buttonTel4 };
			// These are the same labels as descrizioni, so the disabled flag is stored as "1" or
			// "0" in the description label's Tag.
			Label[] disabilitati = new Label[] { descVideo1, descVideo2, descVideo3, descVideo4 };
			
			// Parenting each label to its picture box makes it draw over the video image.
			descVideo1.Parent = pictureConsole1;
			descVideo2.Parent = pictureConsole2;
			descVideo3.Parent = pictureConsole3;
			descVideo4.Parent = pictureConsole4;
			pictureConsole1.Image = null;
			pictureConsole2.Image = null;
			pictureConsole3.Image = null;
			pictureConsole4.Image = null;
			
			// Each slot's client is created only once and then reused, being only reconfigured on
			// later calls.
			for (int n = 0; n < 4; n++)
			{
				if (videoSocket[n] == null)
					videoSocket[n] = new SocketClient();
			}
			
			OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\evteno\\evteno.mdb;User ID=Admin;Jet OLEDB:Database Password=YOUR_DB_PASSWORD");
			try
			{
				OleDbCommand cmd = new OleDbCommand("SELECT * FROM videoconsole", conn);
				conn.Open();
				OleDbDataReader reader = cmd.ExecuteReader();
				while (reader.Read())
				{
					int numero = reader.GetInt32(reader.GetOrdinal("numero"));
					string indirizzo = reader.GetValue(reader.GetOrdinal("indirizzo")).ToString();
					// The "numero" column is 1-based and picks the slot; a value outside 1..4
					// throws, and the catch below then logs it and leaves later rows unread.
					descrizioni[numero - 1].Text = reader.GetValue(reader.GetOrdinal("descrizione")).ToString();
					rele[numero - 1].Tag = reader.GetValue(reader.GetOrdinal("trele1")).ToString() + "/" + indirizzo;
					// Video traffic uses port 6001, while StartClient's commands use port 6000.
					videoSocket[numero - 1].Configure(indirizzo, 6001);
					lampade[numero - 1].Tag = reader.GetValue(reader.GetOrdinal("trele2")).ToString() + "/" + indirizzo;
					if (reader.GetValue(reader.GetOrdinal("interno")).ToString().Equals(""))
						telefoni[numero - 1].Tag = "sip:" + indirizzo;
					else
						telefoni[numero - 1].Tag = reader.GetValue(reader.GetOrdinal("interno")).ToString();
					if (reader.GetBoolean(reader.GetOrdinal("disrele")))
						disabilitati[numero - 1].Tag = "1";
					else
						disabilitati[numero - 1].Tag = "0";
				}
				conn.Close();
			}
			catch (Exception ex)
			{
				DebugLog("setVideoPar: " + ex.Message);
				conn.Close();
			}
		}

		/// <summary>
		/// Sends one command to a device on TCP port 6000 and reads a single reply of up to 1500
		/// bytes. A non-empty answer on entry asks for the whole reply as text, with NUL bytes
		/// turned into spaces and the result trimmed. An empty answer shows the first byte as a
		/// digit in label10 instead. Whether it succeeds or fails, the socket is disposed and a new
		/// one is created for the next call.
		/// </summary>
		private void StartClient(string cmd, string addr, ref string answer)
		{
			try 
            {
				IPEndPoint remoteEP = new IPEndPoint(IPAddress.Parse(addr), 6000);
                // Connect to the remote endpoint.
                connectDone.Reset();
                sendDone.Reset();
                // The connect wait is capped at one second; if it has not finished, the send still
                // runs and its failure lands in the catch.
                sendSock.BeginConnect(remoteEP, new AsyncCallback(ConnectCallback), sendSock);
                connectDone.WaitOne(1000);
				
				// Send the command to the remote device.
                Send(sendSock, cmd);
                // There is no timeout on this wait for the send to finish.
                sendDone.WaitOne();
				
				// Short pause so the device has time to answer before the read, which gives up
				// after three seconds; the catch then rebuilds the socket.
				Thread.Sleep(50);
				
				byte[] buffer = new byte[1500];
				sendSock.ReceiveTimeout = 3000;
				sendSock.Receive(buffer);
				sendSock.Disconnect(true);
				if (answer != "")
				{
					answer = Encoding.Default.GetString(buffer).Replace('\0',' ');
					answer = answer.Trim();
				}
				else
				{
					// Converts an ASCII digit to its value: byte 55 ('7') gives 7 and the label
					// shows "(7)". Any other first byte leaves the label unchanged.
					int r = buffer[0]-48;
					if (r>=0 && r<=9)
                    	label10.Text = "("+ r.ToString() + ")";
		
				}

				Thread.Sleep(50);
				sendSock.Dispose();
				sendSock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp); 
            }
            catch (Exception e) 
            {
				sendSock.Dispose();
				sendSock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp); 
                Console.WriteLine(e.ToString());
            }
		}

		/// <summary>
		/// Starts an asynchronous read into a fresh StateObject; ReceiveCallback continues it until
		/// the peer closes the connection.
		/// </summary>
		private static void Receive(Socket client)
        {
			try {
				StateObject state = new StateObject();
				state.workSocket = client;
				client.BeginReceive(state.buffer, 0, StateObject.BufferSize, 0, new AsyncCallback(ReceiveCallback), state);
			}
			catch (Exception e) {
				Console.WriteLine(e.ToString());
			}
        }

        /// <summary>
        /// Each chunk is decoded as ASCII and appended, and another read is started. A zero-byte
        /// read means the peer has closed, so the text goes into the static response only if it is
        /// longer than one character, and receiveDone is signalled either way.
        /// </summary>
        private static void ReceiveCallback(IAsyncResult ar)
        {
			try {
				StateObject state = (StateObject) ar.AsyncState;
				Socket client = state.workSocket;

				// Read data from the remote device.
				int bytesRead = client.EndReceive(ar);

				if (bytesRead > 0) {
					// There might be more data, so store the data received so far.
					state.sb.Append(Encoding.ASCII.GetString(state.buffer,0,bytesRead));
				
					// Get the rest of the data.
					client.BeginReceive(state.buffer,0,StateObject.BufferSize,0, new AsyncCallback(ReceiveCallback), state);
					Console.WriteLine("Receive {0} bytes from server. {1}", bytesRead, state.buffer.ToString());
				}
				else {
					// All the data has arrived; put it in response.
					if (state.sb.Length > 1)
						response = state.sb.ToString();
					// Signal that all bytes have been received.
					receiveDone.Set();
				}
			
			}
			catch (Exception e) {
				Console.WriteLine(e.ToString());
			}
		}

		/// <summary>
		/// ASCII encoding turns any non-ASCII character into '?'. The send finishes in
		/// SendCallback, and StartClient waits for that through sendDone.
		/// </summary>
		private static void Send(Socket client, string data)
        {
            // Convert the string data to byte data using ASCII encoding.
            byte[] byteData = System.Text.Encoding.ASCII.GetBytes(data);

            // Begin sending the data to the remote device.
            client.BeginSend(byteData, 0, byteData.Length, 0, new AsyncCallback(SendCallback), client);
        }

		int ctsend = 100;
		
		#region Server connexion
		
		/// <summary>
		/// Four clients indexed by door number minus one; setVideoPar creates and configures them.
		/// </summary>
		private SocketClient[] videoSocket = new SocketClient[4];
		
		#endregion
	}
}
