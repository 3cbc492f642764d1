/*
 * Builds the configuration dialog. The constructor creates the designer controls, then replaces
 * their captions, the chime list, the schedule column headers and the weekday names with strings
 * from the embedded "Evteno.local" resources. It then reads the static bit mask frmMain.keyOpt to
 * grey out and disable whole tab pages, and switches the tab strip to owner drawing. A form-level
 * mouse wheel handler moves vScrollBar1 one step per event within a fixed range and calls
 * ShowTasti after each event. All caption work must follow InitializeComponent, because that call
 * creates every control the constructor touches.
 */
using System;
using System.Net.Sockets;
using System.IO.Compression;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Threading;

namespace Evteno
{
	/// <summary>
	/// Summary description for frmConf.
	/// </summary>
	public partial class frmConf : System.Windows.Forms.Form
	{
		/// <summary>
		/// Designer-managed controls. They stay null until InitializeComponent runs, so the
		/// constructor touches none of them before that call.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox textData;
		private System.Windows.Forms.TextBox textDemo;
		private System.Windows.Forms.TextBox textLic;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button cmdOk;
		private System.Windows.Forms.Button cmdAnnulla;
		private System.Windows.Forms.TextBox textMac;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox textDesc10;
		private System.Windows.Forms.TextBox textDesc9;
		private System.Windows.Forms.TextBox textDesc8;
		private System.Windows.Forms.TextBox textDesc7;
		private System.Windows.Forms.TextBox textDesc6;
		private System.Windows.Forms.TextBox textDesc5;
		private System.Windows.Forms.TextBox textDesc4;
		private System.Windows.Forms.TextBox textDesc3;
		private System.Windows.Forms.TextBox textDesc2;
		private System.Windows.Forms.TextBox textStreamPort1;
		private System.Windows.Forms.TextBox textStreamIP1;
		private System.Windows.Forms.TextBox textDesc1;
		private System.Windows.Forms.TextBox textDesc16;
		private System.Windows.Forms.TextBox textDesc15;
		private System.Windows.Forms.TextBox textDesc14;
		private System.Windows.Forms.TextBox textDesc13;
		private System.Windows.Forms.TextBox textDesc12;
		private System.Windows.Forms.TextBox textDesc11;
		private System.Windows.Forms.TextBox textStreamIP10;
		private System.Windows.Forms.TextBox textStreamIP9;
		private System.Windows.Forms.TextBox textStreamIP8;
		private System.Windows.Forms.TextBox textStreamIP7;
		private System.Windows.Forms.TextBox textStreamIP6;
		private System.Windows.Forms.TextBox textStreamIP5;
		private System.Windows.Forms.TextBox textStreamIP4;
		private System.Windows.Forms.TextBox textStreamIP3;
		private System.Windows.Forms.TextBox textStreamIP2;
		private System.Windows.Forms.Label lbltasto16;
		private System.Windows.Forms.Label lbltasto15;
		private System.Windows.Forms.Label lbltasto14;
		private System.Windows.Forms.Label lbltasto13;
		private System.Windows.Forms.Label lbltasto12;
		private System.Windows.Forms.Label lbltasto11;
		private System.Windows.Forms.Label lbltasto10;
		private System.Windows.Forms.Label lbltasto9;
		private System.Windows.Forms.Label lbltasto8;
		private System.Windows.Forms.Label lbltasto7;
		private System.Windows.Forms.Label lbltasto6;
		private System.Windows.Forms.Label lbltasto5;
		private System.Windows.Forms.Label lbltasto4;
		private System.Windows.Forms.Label lbltasto3;
		private System.Windows.Forms.Label lbltasto2;
		private System.Windows.Forms.Label lbltasto1;
		private System.Windows.Forms.TextBox textStreamPort16;
		private System.Windows.Forms.TextBox textStreamPort15;
		private System.Windows.Forms.TextBox textStreamPort14;
		private System.Windows.Forms.TextBox textStreamPort13;
		private System.Windows.Forms.TextBox textStreamPort12;
		private System.Windows.Forms.TextBox textStreamPort11;
		private System.Windows.Forms.TextBox textStreamPort10;
		private System.Windows.Forms.TextBox textStreamPort9;
		private System.Windows.Forms.TextBox textStreamPort8;
		private System.Windows.Forms.TextBox textStreamPort7;
		private System.Windows.Forms.TextBox textStreamPort6;
		private System.Windows.Forms.TextBox textStreamPort5;
		private System.Windows.Forms.TextBox textStreamPort4;
		private System.Windows.Forms.TextBox textStreamPort3;
		private System.Windows.Forms.TextBox textStreamPort2;
		private System.Windows.Forms.TextBox textStreamIP16;
		private System.Windows.Forms.TextBox textStreamIP15;
		private System.Windows.Forms.TextBox textStreamIP14;
		private System.Windows.Forms.TextBox textStreamIP13;
		private System.Windows.Forms.TextBox textStreamIP12;
		private System.Windows.Forms.TextBox textStreamIP11;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.CheckBox checkBoost;
		private System.Windows.Forms.ComboBox comboQuality;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.ComboBox comboChime;
		private System.Windows.Forms.CheckBox checkFileAudio;
		private System.Windows.Forms.Button btnWebLic;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TextBox textStreamPort;
		private System.Windows.Forms.TextBox textStreamIP;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Button btnRimuovi;
		private System.Windows.Forms.Button btnAggiungi;
		private System.Windows.Forms.ListView listSchedule;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.CheckBox checkScheduling;
		private System.Windows.Forms.Button btnModifica;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.Button cmdSalva;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TextBox textVideoConsole;
		private System.Windows.Forms.TextBox textRele2;
		private System.Windows.Forms.TextBox textRele1;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.Button btnVideoConsole;
		private System.Windows.Forms.VScrollBar vScrollBar1;
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.Button btnSeq9;
		private System.Windows.Forms.Button btnSeq8;
		private System.Windows.Forms.Button btnSeq7;
		private System.Windows.Forms.Button btnSeq6;
		private System.Windows.Forms.Button btnSeq5;
		private System.Windows.Forms.Button btnSeq4;
		private System.Windows.Forms.Button btnSeq3;
		private System.Windows.Forms.Button btnSeq2;
		private System.Windows.Forms.TextBox textDescSeq1;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Button btnSeq1;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Button btnSeq16;
		private System.Windows.Forms.Button btnSeq15;
		private System.Windows.Forms.Button btnSeq14;
		private System.Windows.Forms.Button btnSeq13;
		private System.Windows.Forms.Button btnSeq12;
		private System.Windows.Forms.Button btnSeq11;
		private System.Windows.Forms.Button btnSeq10;
		private System.Windows.Forms.TextBox textDescSeq16;
		private System.Windows.Forms.TextBox textDescSeq15;
		private System.Windows.Forms.TextBox textDescSeq14;
		private System.Windows.Forms.TextBox textDescSeq8;
		private System.Windows.Forms.TextBox textDescSeq7;
		private System.Windows.Forms.TextBox textDescSeq6;
		private System.Windows.Forms.TextBox textDescSeq13;
		private System.Windows.Forms.TextBox textDescSeq12;
		private System.Windows.Forms.TextBox textDescSeq11;
		private System.Windows.Forms.TextBox textDescSeq10;
		private System.Windows.Forms.TextBox textDescSeq5;
		private System.Windows.Forms.TextBox textDescSeq4;
		private System.Windows.Forms.TextBox textDescSeq3;
		private System.Windows.Forms.TextBox textDescSeq2;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox textDescSeq9;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.ComboBox comboChimeVol;
		private System.Windows.Forms.Button btnImporta;
		private System.Windows.Forms.Button btnEsporta;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.TextBox textEvtenoDesc;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.TextBox textSipPassword;
		private System.Windows.Forms.TextBox textSipUser;
		private System.Windows.Forms.TextBox textPbx;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox textSIP16;
		private System.Windows.Forms.TextBox textSIP15;
		private System.Windows.Forms.TextBox textSIP14;
		private System.Windows.Forms.TextBox textSIP13;
		private System.Windows.Forms.TextBox textSIP12;
		private System.Windows.Forms.TextBox textSIP11;
		private System.Windows.Forms.TextBox textSIP10;
		private System.Windows.Forms.TextBox textSIP9;
		private System.Windows.Forms.TextBox textSIP8;
		private System.Windows.Forms.TextBox textSIP7;
		private System.Windows.Forms.TextBox textSIP6;
		private System.Windows.Forms.TextBox textSIP5;
		private System.Windows.Forms.TextBox textSIP4;
		private System.Windows.Forms.TextBox textSIP3;
		private System.Windows.Forms.TextBox textSIP2;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.TextBox textSIP1;
		private System.Windows.Forms.TextBox textEth;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.ComboBox comboQualityStream;
		private System.Windows.Forms.TabPage tabPage6;
		private System.Windows.Forms.Button buttonPulMsg8;
		private System.Windows.Forms.Button buttonPulMsg7;
		private System.Windows.Forms.Button buttonPulMsg6;
		private System.Windows.Forms.Button buttonPulMsg5;
		private System.Windows.Forms.Button buttonPulMsg4;
		private System.Windows.Forms.Button buttonPulMsg3;
		private System.Windows.Forms.Button buttonPulMsg2;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Button buttonPulMsg1;
		private System.Windows.Forms.TextBox textPulDesc8;
		private System.Windows.Forms.TextBox textPulDesc7;
		private System.Windows.Forms.TextBox textPulDesc6;
		private System.Windows.Forms.TextBox textPulDesc5;
		private System.Windows.Forms.TextBox textPulDesc4;
		private System.Windows.Forms.TextBox textPulDesc3;
		private System.Windows.Forms.TextBox textPulDesc2;
		private System.Windows.Forms.TextBox textPulDesc1;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.TextBox textPulMessaggio8;
		private System.Windows.Forms.TextBox textPulMessaggio7;
		private System.Windows.Forms.TextBox textPulMessaggio6;
		private System.Windows.Forms.TextBox textPulMessaggio5;
		private System.Windows.Forms.TextBox textPulMessaggio4;
		private System.Windows.Forms.TextBox textPulMessaggio3;
		private System.Windows.Forms.TextBox textPulMessaggio2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.Button button5;
		private System.Windows.Forms.Button button6;
		private System.Windows.Forms.Button button7;
		private System.Windows.Forms.TextBox textPulMessaggio1;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Button button8;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.NumericUpDown numericPulRip8;
		private System.Windows.Forms.NumericUpDown numericPulRip7;
		private System.Windows.Forms.NumericUpDown numericPulRip6;
		private System.Windows.Forms.NumericUpDown numericPulRip5;
		private System.Windows.Forms.NumericUpDown numericPulRip4;
		private System.Windows.Forms.NumericUpDown numericPulRip3;
		private System.Windows.Forms.NumericUpDown numericPulRip2;
		private System.Windows.Forms.NumericUpDown numericPulRip1;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.ComboBox comboPulZona8;
		private System.Windows.Forms.ComboBox comboPulZona7;
		private System.Windows.Forms.ComboBox comboPulZona6;
		private System.Windows.Forms.ComboBox comboPulZona5;
		private System.Windows.Forms.ComboBox comboPulZona4;
		private System.Windows.Forms.ComboBox comboPulZona3;
		private System.Windows.Forms.ComboBox comboPulZona2;
		private System.Windows.Forms.ComboBox comboPulZona1;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Button buttonTest8;
		private System.Windows.Forms.Button buttonTest7;
		private System.Windows.Forms.Button buttonTest6;
		private System.Windows.Forms.Button buttonTest5;
		private System.Windows.Forms.Button buttonTest4;
		private System.Windows.Forms.Button buttonTest3;
		private System.Windows.Forms.Button buttonTest2;
		private System.Windows.Forms.Button buttonTest1;
		private System.Windows.Forms.CheckBox checkIconaMenu;
		private System.Windows.Forms.Label label39;
		/// <summary>
		/// Neither the constructor nor the wheel handler reads or writes receiveThread,
		/// serviceClient or the flags below. reconnect, connesso, ipstream and iconaallarmi are
		/// public, so other classes can reach them directly.
		/// </summary>
		private System.Threading.Thread receiveThread;
		private System.Net.Sockets.TcpClient serviceClient;
		private bool chiudi;
		public bool reconnect;
		public bool connesso;
		private int zona_attivazione;
		public string ipstream;
		public bool iconaallarmi;
		/// <summary>
		/// Weekday names, Monday first, at indexes 0 to 6. The Italian literals are only defaults:
		/// a successful resource load replaces every entry with the lun..dom strings, while the
		/// fallback path keeps them.
		/// </summary>
		private string [] week = {"Lunedì","Martedì","Mercoledì","Giovedì","Venerdì","Sabato","Domenica"};
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.CheckBox checkPopup;
		private System.Windows.Forms.CheckBox checkVideoConsole;
		private System.Windows.Forms.CheckBox checkVideoX1;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.CheckBox checkAutostart;
		private System.Windows.Forms.Label label40;

		/// <summary>
		/// Four arrays of 1024 slots each. Every slot starts as null until something assigns it, so
		/// code reading them has to allow for null entries.
		/// </summary>
		private string [] tasti_desc=new string[1024];
		private string [] tasti_ip=new string[1024];
		private string [] tasti_port=new string[1024];
		private string [] tasti_sip=new string[1024];
		/// <summary>
		/// Eight rows of four strings, all null at construction.
		/// </summary>
		private string [,] pulsanti=new string[8,4];
		/// <summary>
		/// Starts at -1, a value outside any 0-based index. newall starts true.
		/// </summary>
		private int attivazione=-1;
		private bool newall=true;
		/// <summary>
		/// Starts as an empty string rather than null. It is public, so the owner of the form can
		/// set or read it.
		/// </summary>
		public string macAddr="";
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Localized texts come from the "Evteno.local" resources embedded in the assembly that
		/// contains frmMain.
		/// </summary>
		System.Resources.ResourceManager RM=new System.Resources.ResourceManager("Evteno.local",typeof(frmMain).Assembly);
		/// <summary>
		/// Order matters here. InitializeComponent runs first, then the wheel hook, then the
		/// localized texts, then the keyOpt checks, because each later step touches controls
		/// created by the first. The DrawMode switch comes last.
		/// </summary>
		public frmConf()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The form itself handles the wheel through Form_MouseWheel, which moves vScrollBar1
			// in code rather than through the scroll bar's own wheel handling.
			this.MouseWheel+=new MouseEventHandler(Form_MouseWheel);
			// ResourceManager.GetString returns null for a missing key and only throws when the
			// "Evteno.local" resources cannot be found at all. In that case the designer texts stay
			// as they are, and only the chime list gets the Italian fallback below.
			try {
				// Each assignment takes the raw lookup result. A missing key yields null, and a
				// WinForms control treats a null Text as an empty string, so that caption appears
				// blank.
				this.Text=RM.GetString("configurazione");
				tabControl1.TabPages[0].Text=RM.GetString("generale");
				label1.Text=RM.GetString("codcomp");
				label2.Text=RM.GetString("licuso");
				label3.Text=RM.GetString("licdemo");
				// Several labels share one key: label21 and label25 both use "qualita", two labels
				// use "sequenza" and four use "descrizione".
				label21.Text=RM.GetString("qualita");
				label25.Text=RM.GetString("qualita");
				label26.Text=RM.GetString("chime");
				label5.Text=RM.GetString("taston");
				label6.Text=RM.GetString("descrizione");
				// The word " multicast" is appended in code, so it stays untranslated in every
				// language.
				label7.Text=RM.GetString("indirizzo")+" multicast";
				label8.Text=RM.GetString("porta");
				checkBoost.Text=RM.GetString("boost");
				checkFileAudio.Text=RM.GetString("disfaudio");
				cmdAnnulla.Text=RM.GetString("annulla");
				groupBox1.Text=RM.GetString("licenza");
				// Eight entries in fixed order: index 0 is "nessuno", then tono1 to tono7.
				// SelectedIndex therefore is a position in this list, and the code selects index 0
				// once the list is filled.
				comboChime.Items.Add(RM.GetString("nessuno"));
				comboChime.Items.Add(RM.GetString("tono1"));
				comboChime.Items.Add(RM.GetString("tono2"));
				comboChime.Items.Add(RM.GetString("tono3"));
				comboChime.Items.Add(RM.GetString("tono4"));
				comboChime.Items.Add(RM.GetString("tono5"));
				comboChime.Items.Add(RM.GetString("tono6"));
				comboChime.Items.Add(RM.GetString("tono7"));
				comboChime.SelectedIndex=0;
				label27.Text=RM.GetString("streamhelp");
				// Overwrites the Italian defaults in place, keeping the Monday-first order of
				// indexes 0 to 6.
				week[0]=RM.GetString("lun");
				week[1]=RM.GetString("mar");
				week[2]=RM.GetString("mer");
				week[3]=RM.GetString("gio");
				week[4]=RM.GetString("ven");
				week[5]=RM.GetString("sab");
				week[6]=RM.GetString("dom");
				checkScheduling.Text=RM.GetString("schedatt");
				checkIconaMenu.Text=RM.GetString("vismenu");
				label30.Text=RM.GetString("tabsched");
				// Only Columns[0] to Columns[3] are relabelled here; any further columns keep
				// their designer text.
				listSchedule.Columns[0].Text=RM.GetString("giorno");
				listSchedule.Columns[1].Text=RM.GetString("ora");
				// The zone column header is built as "#" followed by the localized word.
				listSchedule.Columns[2].Text="#"+RM.GetString("zona");
				listSchedule.Columns[3].Text=RM.GetString("faudiosched");
				label28.Text=RM.GetString("ipdest");
				label29.Text=RM.GetString("portadest");
				cmdSalva.Text=RM.GetString("salva");
				groupBox2.Text=RM.GetString("varie");
				label31.Text=RM.GetString("trel1");
				label32.Text=RM.GetString("trel2");
				label33.Text=RM.GetString("videopath");
				label34.Text=RM.GetString("secs");
				// Pages are addressed by position: 0 is "generale", 4 is "audioseq" and 5 is
				// "pulsanti". Reordering pages in the designer would shift these captions and the
				// keyOpt gating below.
				tabControl1.TabPages[4].Text=RM.GetString("audioseq");
				label9.Text=RM.GetString("helpseq");
				label10.Text=RM.GetString("sequenza");
				label12.Text=RM.GetString("sequenza");
				label11.Text=RM.GetString("descrizione");
				label13.Text=RM.GetString("descrizione");
				btnEsporta.Text=RM.GetString("esporta");
				btnImporta.Text=RM.GetString("importa");
				label16.Text=RM.GetString("pbxaddr");
				label17.Text=RM.GetString("utente");
				label18.Text=RM.GetString("password");
				label20.Text=RM.GetString("ethaddr");
				label15.Text=RM.GetString("adamdesc");
				tabControl1.TabPages[5].Text=RM.GetString("pulsanti");
				label24.Text=RM.GetString("pulsante");
				label35.Text=RM.GetString("descrizione");
				label37.Text=RM.GetString("zona");
				label23.Text=RM.GetString("messaggio");
				label36.Text=RM.GetString("ripeti");
				label22.Text=RM.GetString("collext");
				checkPopup.Text=RM.GetString("popupcall");
				checkVideoConsole.Text=RM.GetString("usavideo");
				checkVideoX1.Text=RM.GetString("usa1quadro");
				checkAutostart.Text=RM.GetString("autostart");
				label40.Text=RM.GetString("salvalic");
			}
			catch(Exception) {
				// Reached when the resource lookup throws. comboChime gets eight entries in the
				// same order as the localized path, so index positions match. Unlike that path,
				// this branch does not set SelectedIndex.
				comboChime.Items.Add("Nessuno");
				comboChime.Items.Add("Tono 1");
				comboChime.Items.Add("Tono 2");
				comboChime.Items.Add("Tono 3");
				comboChime.Items.Add("Tono 4");
				comboChime.Items.Add("Tono 5");
				comboChime.Items.Add("Tono 6");
				comboChime.Items.Add("Tono 7");
			}
			// Bit 0 of frmMain.keyOpt gates pages 3, 4 and 5, and bit 1 gates page 2. Each clear
			// bit disables its pages and greys their ForeColor. Example: keyOpt 2 (binary 10)
			// fails the bit-0 test, so pages 3 to 5 are disabled while page 2 stays enabled.
			// keyOpt 3 leaves all pages enabled.
			if((frmMain.keyOpt&0x1)==0) {
				// Disabling a TabPage disables the controls on it, but the page can still be
				// selected in the strip.
				tabControl1.TabPages[3].Enabled=false;
				tabControl1.TabPages[3].ForeColor=Color.LightGray;
				tabControl1.TabPages[4].Enabled=false;
				tabControl1.TabPages[4].ForeColor=Color.LightGray;
				tabControl1.TabPages[5].Enabled=false;
				tabControl1.TabPages[5].ForeColor=Color.LightGray;
			}
			// Example: keyOpt 1 (binary 01) reaches here with bit 1 clear, so only page 2 is
			// disabled.
			if((frmMain.keyOpt&0x2)==0) {
				tabControl1.TabPages[2].Enabled=false;
				tabControl1.TabPages[2].ForeColor=Color.LightGray;
			}

			// With OwnerDrawFixed the control raises DrawItem for each tab header instead of
			// drawing the headers itself. How the greyed pages look in the strip therefore depends
			// on that event's handling.
			tabControl1.DrawMode=TabDrawMode.OwnerDrawFixed;
		}
		/// <summary>
		/// Moves the scroll bar one step per wheel event, whatever the size of Delta: a Delta of
		/// -240 still changes Value by only 1.
		/// </summary>
		private void Form_MouseWheel(object sender, MouseEventArgs e)
		{
			// Writes each raw Delta to the console output stream; this line has no effect on the
			// form.
			Console.WriteLine(e.Delta);
			if(e.Delta<0) {
				// A negative Delta increments Value, but only while it is below Maximum-15, so the
				// wheel never pushes Value past Maximum-15. Example: with Maximum 31, increments
				// stop once Value reaches 16.
				if(vScrollBar1.Value<vScrollBar1.Maximum-15)
					vScrollBar1.Value+=1;
			}
			else {
				// A positive Delta decrements Value, stopping at 0. A Delta of exactly 0 also
				// takes this branch.
				if(vScrollBar1.Value>0)
					vScrollBar1.Value-=1;
			}
			// ShowTasti runs after every event, even when Value was already at a limit and did not
			// change.
			ShowTasti();
		}
	}
}
