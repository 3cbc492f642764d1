using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace Evteno
{
	public partial class frmConf : Form
	{
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConf));
			groupBox1 = new System.Windows.Forms.GroupBox();
			label40 = new System.Windows.Forms.Label();
			btnWebLic = new System.Windows.Forms.Button();
			textMac = new System.Windows.Forms.TextBox();
			label4 = new System.Windows.Forms.Label();
			textData = new System.Windows.Forms.TextBox();
			textDemo = new System.Windows.Forms.TextBox();
			textLic = new System.Windows.Forms.TextBox();
			label3 = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			cmdOk = new System.Windows.Forms.Button();
			cmdAnnulla = new System.Windows.Forms.Button();
			tabControl1 = new System.Windows.Forms.TabControl();
			tabPage2 = new System.Windows.Forms.TabPage();
			groupBox4 = new System.Windows.Forms.GroupBox();
			checkAutostart = new System.Windows.Forms.CheckBox();
			checkVideoX1 = new System.Windows.Forms.CheckBox();
			checkPopup = new System.Windows.Forms.CheckBox();
			checkVideoConsole = new System.Windows.Forms.CheckBox();
			groupBox3 = new System.Windows.Forms.GroupBox();
			textSipPassword = new System.Windows.Forms.TextBox();
			textSipUser = new System.Windows.Forms.TextBox();
			textPbx = new System.Windows.Forms.TextBox();
			label18 = new System.Windows.Forms.Label();
			label17 = new System.Windows.Forms.Label();
			label16 = new System.Windows.Forms.Label();
			groupBox2 = new System.Windows.Forms.GroupBox();
			textEth = new System.Windows.Forms.TextBox();
			label20 = new System.Windows.Forms.Label();
			textEvtenoDesc = new System.Windows.Forms.TextBox();
			label15 = new System.Windows.Forms.Label();
			btnVideoConsole = new System.Windows.Forms.Button();
			label34 = new System.Windows.Forms.Label();
			textVideoConsole = new System.Windows.Forms.TextBox();
			textRele2 = new System.Windows.Forms.TextBox();
			textRele1 = new System.Windows.Forms.TextBox();
			label33 = new System.Windows.Forms.Label();
			label32 = new System.Windows.Forms.Label();
			label31 = new System.Windows.Forms.Label();
			tabPage3 = new System.Windows.Forms.TabPage();
			textSIP16 = new System.Windows.Forms.TextBox();
			textSIP15 = new System.Windows.Forms.TextBox();
			textSIP14 = new System.Windows.Forms.TextBox();
			textSIP13 = new System.Windows.Forms.TextBox();
			textSIP12 = new System.Windows.Forms.TextBox();
			textSIP11 = new System.Windows.Forms.TextBox();
			textSIP10 = new System.Windows.Forms.TextBox();
			textSIP9 = new System.Windows.Forms.TextBox();
			textSIP8 = new System.Windows.Forms.TextBox();
			textSIP7 = new System.Windows.Forms.TextBox();
			textSIP6 = new System.Windows.Forms.TextBox();
			textSIP5 = new System.Windows.Forms.TextBox();
			textSIP4 = new System.Windows.Forms.TextBox();
			textSIP3 = new System.Windows.Forms.TextBox();
			textSIP2 = new System.Windows.Forms.TextBox();
			label19 = new System.Windows.Forms.Label();
			textSIP1 = new System.Windows.Forms.TextBox();
			label14 = new System.Windows.Forms.Label();
			comboChimeVol = new System.Windows.Forms.ComboBox();
			vScrollBar1 = new System.Windows.Forms.VScrollBar();
			checkFileAudio = new System.Windows.Forms.CheckBox();
			comboChime = new System.Windows.Forms.ComboBox();
			label26 = new System.Windows.Forms.Label();
			checkBoost = new System.Windows.Forms.CheckBox();
			comboQuality = new System.Windows.Forms.ComboBox();
			label25 = new System.Windows.Forms.Label();
			lbltasto16 = new System.Windows.Forms.Label();
			lbltasto15 = new System.Windows.Forms.Label();
			lbltasto14 = new System.Windows.Forms.Label();
			lbltasto13 = new System.Windows.Forms.Label();
			lbltasto12 = new System.Windows.Forms.Label();
			lbltasto11 = new System.Windows.Forms.Label();
			lbltasto10 = new System.Windows.Forms.Label();
			lbltasto9 = new System.Windows.Forms.Label();
			lbltasto8 = new System.Windows.Forms.Label();
			lbltasto7 = new System.Windows.Forms.Label();
			lbltasto6 = new System.Windows.Forms.Label();
			lbltasto5 = new System.Windows.Forms.Label();
			lbltasto4 = new System.Windows.Forms.Label();
			lbltasto3 = new System.Windows.Forms.Label();
			lbltasto2 = new System.Windows.Forms.Label();
			lbltasto1 = new System.Windows.Forms.Label();
			textStreamPort16 = new System.Windows.Forms.TextBox();
			textStreamPort15 = new System.Windows.Forms.TextBox();
			textStreamPort14 = new System.Windows.Forms.TextBox();
			textStreamPort13 = new System.Windows.Forms.TextBox();
			textStreamPort12 = new System.Windows.Forms.TextBox();
			textStreamPort11 = new System.Windows.Forms.TextBox();
			textStreamPort10 = new System.Windows.Forms.TextBox();
			textStreamPort9 = new System.Windows.Forms.TextBox();
			textStreamPort8 = new System.Windows.Forms.TextBox();
			textStreamPort7 = new System.Windows.Forms.TextBox();
			textStreamPort6 = new System.Windows.Forms.TextBox();
			textStreamPort5 = new System.Windows.Forms.TextBox();
			textStreamPort4 = new System.Windows.Forms.TextBox();
			textStreamPort3 = new System.Windows.Forms.TextBox();
			textStreamPort2 = new System.Windows.Forms.TextBox();
			textStreamIP16 = new System.Windows.Forms.TextBox();
			textStreamIP15 = new System.Windows.Forms.TextBox();
			textStreamIP14 = new System.Windows.Forms.TextBox();
			textStreamIP13 = new System.Windows.Forms.TextBox();
			textStreamIP12 = new System.Windows.Forms.TextBox();
			textStreamIP11 = new System.Windows.Forms.TextBox();
			textStreamIP10 = new System.Windows.Forms.TextBox();
			textStreamIP9 = new System.Windows.Forms.TextBox();
			textStreamIP8 = new System.Windows.Forms.TextBox();
			textStreamIP7 = new System.Windows.Forms.TextBox();
			textStreamIP6 = new System.Windows.Forms.TextBox();
			textStreamIP5 = new System.Windows.Forms.TextBox();
			textStreamIP4 = new System.Windows.Forms.TextBox();
			textStreamIP3 = new System.Windows.Forms.TextBox();
			textStreamIP2 = new System.Windows.Forms.TextBox();
			textDesc16 = new System.Windows.Forms.TextBox();
			textDesc15 = new System.Windows.Forms.TextBox();
			textDesc14 = new System.Windows.Forms.TextBox();
			textDesc13 = new System.Windows.Forms.TextBox();
			textDesc12 = new System.Windows.Forms.TextBox();
			textDesc11 = new System.Windows.Forms.TextBox();
			textDesc10 = new System.Windows.Forms.TextBox();
			textDesc9 = new System.Windows.Forms.TextBox();
			textDesc8 = new System.Windows.Forms.TextBox();
			textDesc7 = new System.Windows.Forms.TextBox();
			textDesc6 = new System.Windows.Forms.TextBox();
			textDesc5 = new System.Windows.Forms.TextBox();
			textDesc4 = new System.Windows.Forms.TextBox();
			textDesc3 = new System.Windows.Forms.TextBox();
			textDesc2 = new System.Windows.Forms.TextBox();
			textStreamPort1 = new System.Windows.Forms.TextBox();
			textStreamIP1 = new System.Windows.Forms.TextBox();
			textDesc1 = new System.Windows.Forms.TextBox();
			label8 = new System.Windows.Forms.Label();
			label7 = new System.Windows.Forms.Label();
			label6 = new System.Windows.Forms.Label();
			label5 = new System.Windows.Forms.Label();
			tabPage1 = new System.Windows.Forms.TabPage();
			label21 = new System.Windows.Forms.Label();
			comboQualityStream = new System.Windows.Forms.ComboBox();
			textStreamPort = new System.Windows.Forms.TextBox();
			textStreamIP = new System.Windows.Forms.TextBox();
			label29 = new System.Windows.Forms.Label();
			label28 = new System.Windows.Forms.Label();
			label27 = new System.Windows.Forms.Label();
			tabPage4 = new System.Windows.Forms.TabPage();
			btnImporta = new System.Windows.Forms.Button();
			btnEsporta = new System.Windows.Forms.Button();
			cmdSalva = new System.Windows.Forms.Button();
			btnModifica = new System.Windows.Forms.Button();
			checkScheduling = new System.Windows.Forms.CheckBox();
			btnRimuovi = new System.Windows.Forms.Button();
			btnAggiungi = new System.Windows.Forms.Button();
			listSchedule = new System.Windows.Forms.ListView();
			columnHeader1 = new System.Windows.Forms.ColumnHeader();
			columnHeader2 = new System.Windows.Forms.ColumnHeader();
			columnHeader3 = new System.Windows.Forms.ColumnHeader();
			columnHeader4 = new System.Windows.Forms.ColumnHeader();
			columnHeader5 = new System.Windows.Forms.ColumnHeader();
			columnHeader6 = new System.Windows.Forms.ColumnHeader();
			label30 = new System.Windows.Forms.Label();
			tabPage5 = new System.Windows.Forms.TabPage();
			btnSeq16 = new System.Windows.Forms.Button();
			btnSeq15 = new System.Windows.Forms.Button();
			btnSeq14 = new System.Windows.Forms.Button();
			btnSeq13 = new System.Windows.Forms.Button();
			btnSeq12 = new System.Windows.Forms.Button();
			btnSeq11 = new System.Windows.Forms.Button();
			btnSeq10 = new System.Windows.Forms.Button();
			textDescSeq16 = new System.Windows.Forms.TextBox();
			textDescSeq15 = new System.Windows.Forms.TextBox();
			textDescSeq14 = new System.Windows.Forms.TextBox();
			textDescSeq8 = new System.Windows.Forms.TextBox();
			textDescSeq7 = new System.Windows.Forms.TextBox();
			textDescSeq6 = new System.Windows.Forms.TextBox();
			textDescSeq13 = new System.Windows.Forms.TextBox();
			textDescSeq12 = new System.Windows.Forms.TextBox();
			textDescSeq11 = new System.Windows.Forms.TextBox();
			textDescSeq10 = new System.Windows.Forms.TextBox();
			textDescSeq5 = new System.Windows.Forms.TextBox();
			textDescSeq4 = new System.Windows.Forms.TextBox();
			textDescSeq3 = new System.Windows.Forms.TextBox();
			textDescSeq2 = new System.Windows.Forms.TextBox();
			label13 = new System.Windows.Forms.Label();
			label12 = new System.Windows.Forms.Label();
			textDescSeq9 = new System.Windows.Forms.TextBox();
			btnSeq9 = new System.Windows.Forms.Button();
			btnSeq8 = new System.Windows.Forms.Button();
			btnSeq7 = new System.Windows.Forms.Button();
			btnSeq6 = new System.Windows.Forms.Button();
			btnSeq5 = new System.Windows.Forms.Button();
			btnSeq4 = new System.Windows.Forms.Button();
			btnSeq3 = new System.Windows.Forms.Button();
			btnSeq2 = new System.Windows.Forms.Button();
			textDescSeq1 = new System.Windows.Forms.TextBox();
			label11 = new System.Windows.Forms.Label();
			label10 = new System.Windows.Forms.Label();
			btnSeq1 = new System.Windows.Forms.Button();
			label9 = new System.Windows.Forms.Label();
			tabPage6 = new System.Windows.Forms.TabPage();
			label39 = new System.Windows.Forms.Label();
			checkIconaMenu = new System.Windows.Forms.CheckBox();
			buttonTest8 = new System.Windows.Forms.Button();
			buttonTest7 = new System.Windows.Forms.Button();
			buttonTest6 = new System.Windows.Forms.Button();
			buttonTest5 = new System.Windows.Forms.Button();
			buttonTest4 = new System.Windows.Forms.Button();
			buttonTest3 = new System.Windows.Forms.Button();
			buttonTest2 = new System.Windows.Forms.Button();
			buttonTest1 = new System.Windows.Forms.Button();
			label38 = new System.Windows.Forms.Label();
			comboPulZona8 = new System.Windows.Forms.ComboBox();
			comboPulZona7 = new System.Windows.Forms.ComboBox();
			comboPulZona6 = new System.Windows.Forms.ComboBox();
			comboPulZona5 = new System.Windows.Forms.ComboBox();
			comboPulZona4 = new System.Windows.Forms.ComboBox();
			comboPulZona3 = new System.Windows.Forms.ComboBox();
			comboPulZona2 = new System.Windows.Forms.ComboBox();
			comboPulZona1 = new System.Windows.Forms.ComboBox();
			label37 = new System.Windows.Forms.Label();
			numericPulRip8 = new System.Windows.Forms.NumericUpDown();
			numericPulRip7 = new System.Windows.Forms.NumericUpDown();
			numericPulRip6 = new System.Windows.Forms.NumericUpDown();
			numericPulRip5 = new System.Windows.Forms.NumericUpDown();
			numericPulRip4 = new System.Windows.Forms.NumericUpDown();
			numericPulRip3 = new System.Windows.Forms.NumericUpDown();
			numericPulRip2 = new System.Windows.Forms.NumericUpDown();
			numericPulRip1 = new System.Windows.Forms.NumericUpDown();
			buttonPulMsg8 = new System.Windows.Forms.Button();
			buttonPulMsg7 = new System.Windows.Forms.Button();
			buttonPulMsg6 = new System.Windows.Forms.Button();
			buttonPulMsg5 = new System.Windows.Forms.Button();
			buttonPulMsg4 = new System.Windows.Forms.Button();
			buttonPulMsg3 = new System.Windows.Forms.Button();
			buttonPulMsg2 = new System.Windows.Forms.Button();
			label36 = new System.Windows.Forms.Label();
			buttonPulMsg1 = new System.Windows.Forms.Button();
			textPulDesc8 = new System.Windows.Forms.TextBox();
			textPulDesc7 = new System.Windows.Forms.TextBox();
			textPulDesc6 = new System.Windows.Forms.TextBox();
			textPulDesc5 = new System.Windows.Forms.TextBox();
			textPulDesc4 = new System.Windows.Forms.TextBox();
			textPulDesc3 = new System.Windows.Forms.TextBox();
			textPulDesc2 = new System.Windows.Forms.TextBox();
			textPulDesc1 = new System.Windows.Forms.TextBox();
			label35 = new System.Windows.Forms.Label();
			textPulMessaggio8 = new System.Windows.Forms.TextBox();
			textPulMessaggio7 = new System.Windows.Forms.TextBox();
			textPulMessaggio6 = new System.Windows.Forms.TextBox();
			textPulMessaggio5 = new System.Windows.Forms.TextBox();
			textPulMessaggio4 = new System.Windows.Forms.TextBox();
			textPulMessaggio3 = new System.Windows.Forms.TextBox();
			textPulMessaggio2 = new System.Windows.Forms.TextBox();
			button1 = new System.Windows.Forms.Button();
			button2 = new System.Windows.Forms.Button();
			button3 = new System.Windows.Forms.Button();
			button4 = new System.Windows.Forms.Button();
			button5 = new System.Windows.Forms.Button();
			button6 = new System.Windows.Forms.Button();
			button7 = new System.Windows.Forms.Button();
			textPulMessaggio1 = new System.Windows.Forms.TextBox();
			label23 = new System.Windows.Forms.Label();
			label24 = new System.Windows.Forms.Label();
			button8 = new System.Windows.Forms.Button();
			label22 = new System.Windows.Forms.Label();
			openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			timer1 = new System.Windows.Forms.Timer(components);
			groupBox1.SuspendLayout();
			tabControl1.SuspendLayout();
			tabPage2.SuspendLayout();
			groupBox4.SuspendLayout();
			groupBox3.SuspendLayout();
			groupBox2.SuspendLayout();
			tabPage3.SuspendLayout();
			tabPage1.SuspendLayout();
			tabPage4.SuspendLayout();
			tabPage5.SuspendLayout();
			tabPage6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(numericPulRip8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(numericPulRip7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(numericPulRip6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(numericPulRip5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(numericPulRip4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(numericPulRip3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(numericPulRip2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(numericPulRip1)).BeginInit();
			SuspendLayout();
			// 
			// groupBox1
			// 
			groupBox1.Controls.Add(label40);
			groupBox1.Controls.Add(btnWebLic);
			groupBox1.Controls.Add(textMac);
			groupBox1.Controls.Add(label4);
			groupBox1.Controls.Add(textData);
			groupBox1.Controls.Add(textDemo);
			groupBox1.Controls.Add(textLic);
			groupBox1.Controls.Add(label3);
			groupBox1.Controls.Add(label2);
			groupBox1.Controls.Add(label1);
			groupBox1.ForeColor = System.Drawing.Color.Black;
			groupBox1.Location = new System.Drawing.Point(7, 7);
			groupBox1.Margin = new System.Windows.Forms.Padding(4);
			groupBox1.Name = "groupBox1";
			groupBox1.Padding = new System.Windows.Forms.Padding(4);
			groupBox1.Size = new System.Drawing.Size(694, 131);
			groupBox1.TabIndex = 0;
			groupBox1.TabStop = false;
			groupBox1.Text = "Licenza";
			// 
			// label40
			// 
			label40.ForeColor = System.Drawing.Color.Red;
			label40.Location = new System.Drawing.Point(348, 13);
			label40.Name = "label40";
			label40.Size = new System.Drawing.Size(343, 49);
			label40.TabIndex = 10;
			label40.Text = "Per salvare le impostazioni di licenza occorre eseguire il programma come AMMINISTRATORE";
			// 
			// btnWebLic
			// 
			btnWebLic.Location = new System.Drawing.Point(539, 97);
			btnWebLic.Name = "btnWebLic";
			btnWebLic.Size = new System.Drawing.Size(28, 25);
			btnWebLic.TabIndex = 9;
			btnWebLic.Text = "...";
			btnWebLic.UseVisualStyleBackColor = true;
			btnWebLic.Click += new System.EventHandler(btnWebLic_Click);
			// 
			// textMac
			// 
			textMac.Location = new System.Drawing.Point(177, 25);
			textMac.Name = "textMac";
			textMac.ReadOnly = true;
			textMac.Size = new System.Drawing.Size(161, 23);
			textMac.TabIndex = 8;
			// 
			// label4
			// 
			label4.AutoSize = true;
			label4.Location = new System.Drawing.Point(379, 101);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(12, 17);
			label4.TabIndex = 6;
			label4.Text = "/";
			// 
			// textData
			// 
			textData.Location = new System.Drawing.Point(391, 98);
			textData.Name = "textData";
			textData.Size = new System.Drawing.Size(142, 23);
			textData.TabIndex = 5;
			// 
			// textDemo
			// 
			textDemo.Location = new System.Drawing.Point(177, 98);
			textDemo.Name = "textDemo";
			textDemo.Size = new System.Drawing.Size(202, 23);
			textDemo.TabIndex = 4;
			// 
			// textLic
			// 
			textLic.Location = new System.Drawing.Point(177, 63);
			textLic.Name = "textLic";
			textLic.Size = new System.Drawing.Size(392, 23);
			textLic.TabIndex = 3;
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.Location = new System.Drawing.Point(7, 104);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(96, 17);
			label3.TabIndex = 2;
			label3.Text = "Licenza demo";
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(7, 69);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(95, 17);
			label2.TabIndex = 1;
			label2.Text = "Licenza d\'uso";
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(7, 31);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(114, 17);
			label1.TabIndex = 0;
			label1.Text = "Codice computer";
			// 
			// cmdOk
			// 
			cmdOk.Location = new System.Drawing.Point(624, 505);
			cmdOk.Name = "cmdOk";
			cmdOk.Size = new System.Drawing.Size(100, 37);
			cmdOk.TabIndex = 1;
			cmdOk.Text = "Ok";
			cmdOk.UseVisualStyleBackColor = true;
			cmdOk.Click += new System.EventHandler(cmdOk_Click);
			// 
			// cmdAnnulla
			// 
			cmdAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			cmdAnnulla.Location = new System.Drawing.Point(518, 505);
			cmdAnnulla.Name = "cmdAnnulla";
			cmdAnnulla.Size = new System.Drawing.Size(100, 37);
			cmdAnnulla.TabIndex = 2;
			cmdAnnulla.Text = "Annulla";
			cmdAnnulla.UseVisualStyleBackColor = true;
			cmdAnnulla.Click += new System.EventHandler(cmdAnnulla_Click);
			// 
			// tabControl1
			// 
			tabControl1.Controls.Add(tabPage2);
			tabControl1.Controls.Add(tabPage3);
			tabControl1.Controls.Add(tabPage1);
			tabControl1.Controls.Add(tabPage4);
			tabControl1.Controls.Add(tabPage5);
			tabControl1.Controls.Add(tabPage6);
			tabControl1.Location = new System.Drawing.Point(12, 12);
			tabControl1.Name = "tabControl1";
			tabControl1.SelectedIndex = 0;
			tabControl1.Size = new System.Drawing.Size(716, 491);
			tabControl1.TabIndex = 9;
			tabControl1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(tabControl1_DrawItem);
			// 
			// tabPage2
			// 
			tabPage2.BackColor = System.Drawing.SystemColors.Control;
			tabPage2.Controls.Add(groupBox4);
			tabPage2.Controls.Add(groupBox3);
			tabPage2.Controls.Add(groupBox2);
			tabPage2.Controls.Add(groupBox1);
			tabPage2.Location = new System.Drawing.Point(4, 25);
			tabPage2.Name = "tabPage2";
			tabPage2.Padding = new System.Windows.Forms.Padding(3);
			tabPage2.Size = new System.Drawing.Size(708, 462);
			tabPage2.TabIndex = 1;
			tabPage2.Text = "Generale";
			tabPage2.Click += new System.EventHandler(tabPage2_Click);
			// 
			// groupBox4
			// 
			groupBox4.Controls.Add(checkAutostart);
			groupBox4.Controls.Add(checkVideoX1);
			groupBox4.Controls.Add(checkPopup);
			groupBox4.Controls.Add(checkVideoConsole);
			groupBox4.Location = new System.Drawing.Point(6, 257);
			groupBox4.Name = "groupBox4";
			groupBox4.Size = new System.Drawing.Size(695, 54);
			groupBox4.TabIndex = 3;
			groupBox4.TabStop = false;
			groupBox4.Text = "Video Console";
			// 
			// checkAutostart
			// 
			checkAutostart.AutoSize = true;
			checkAutostart.Location = new System.Drawing.Point(547, 21);
			checkAutostart.Name = "checkAutostart";
			checkAutostart.Size = new System.Drawing.Size(124, 21);
			checkAutostart.TabIndex = 21;
			checkAutostart.Text = "Esegui all\'avvio";
			checkAutostart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			checkAutostart.UseVisualStyleBackColor = true;
			// 
			// checkVideoX1
			// 
			checkVideoX1.AutoSize = true;
			checkVideoX1.Location = new System.Drawing.Point(375, 21);
			checkVideoX1.Name = "checkVideoX1";
			checkVideoX1.Size = new System.Drawing.Size(159, 21);
			checkVideoX1.TabIndex = 20;
			checkVideoX1.Text = "Usa un solo riquadro";
			checkVideoX1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			checkVideoX1.UseVisualStyleBackColor = true;
			// 
			// checkPopup
			// 
			checkPopup.AutoSize = true;
			checkPopup.Location = new System.Drawing.Point(214, 21);
			checkPopup.Name = "checkPopup";
			checkPopup.Size = new System.Drawing.Size(131, 21);
			checkPopup.TabIndex = 15;
			checkPopup.Text = "PopUp chiamate";
			checkPopup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			checkPopup.UseVisualStyleBackColor = true;
			// 
			// checkVideoConsole
			// 
			checkVideoConsole.AutoSize = true;
			checkVideoConsole.Location = new System.Drawing.Point(23, 21);
			checkVideoConsole.Name = "checkVideoConsole";
			checkVideoConsole.Size = new System.Drawing.Size(173, 21);
			checkVideoConsole.TabIndex = 18;
			checkVideoConsole.Text = "Usa solo VideoConsole";
			checkVideoConsole.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			checkVideoConsole.UseVisualStyleBackColor = true;
			// 
			// groupBox3
			// 
			groupBox3.Controls.Add(textSipPassword);
			groupBox3.Controls.Add(textSipUser);
			groupBox3.Controls.Add(textPbx);
			groupBox3.Controls.Add(label18);
			groupBox3.Controls.Add(label17);
			groupBox3.Controls.Add(label16);
			groupBox3.Location = new System.Drawing.Point(7, 145);
			groupBox3.Name = "groupBox3";
			groupBox3.Size = new System.Drawing.Size(694, 102);
			groupBox3.TabIndex = 2;
			groupBox3.TabStop = false;
			groupBox3.Text = "SIP";
			// 
			// textSipPassword
			// 
			textSipPassword.Location = new System.Drawing.Point(402, 62);
			textSipPassword.MaxLength = 30;
			textSipPassword.Name = "textSipPassword";
			textSipPassword.PasswordChar = '*';
			textSipPassword.Size = new System.Drawing.Size(116, 23);
			textSipPassword.TabIndex = 14;
			// 
			// textSipUser
			// 
			textSipUser.Location = new System.Drawing.Point(177, 62);
			textSipUser.MaxLength = 30;
			textSipUser.Name = "textSipUser";
			textSipUser.Size = new System.Drawing.Size(116, 23);
			textSipUser.TabIndex = 13;
			// 
			// textPbx
			// 
			textPbx.Location = new System.Drawing.Point(177, 28);
			textPbx.MaxLength = 30;
			textPbx.Name = "textPbx";
			textPbx.Size = new System.Drawing.Size(228, 23);
			textPbx.TabIndex = 12;
			// 
			// label18
			// 
			label18.AutoSize = true;
			label18.Location = new System.Drawing.Point(309, 65);
			label18.Name = "label18";
			label18.Size = new System.Drawing.Size(69, 17);
			label18.TabIndex = 2;
			label18.Text = "Password";
			// 
			// label17
			// 
			label17.AutoSize = true;
			label17.Location = new System.Drawing.Point(7, 65);
			label17.Name = "label17";
			label17.Size = new System.Drawing.Size(73, 17);
			label17.TabIndex = 1;
			label17.Text = "Username";
			// 
			// label16
			// 
			label16.AutoSize = true;
			label16.Location = new System.Drawing.Point(6, 31);
			label16.Name = "label16";
			label16.Size = new System.Drawing.Size(149, 17);
			label16.TabIndex = 0;
			label16.Text = "Indirizzo del centralino";
			// 
			// groupBox2
			// 
			groupBox2.Controls.Add(textEth);
			groupBox2.Controls.Add(label20);
			groupBox2.Controls.Add(textEvtenoDesc);
			groupBox2.Controls.Add(label15);
			groupBox2.Controls.Add(btnVideoConsole);
			groupBox2.Controls.Add(label34);
			groupBox2.Controls.Add(textVideoConsole);
			groupBox2.Controls.Add(textRele2);
			groupBox2.Controls.Add(textRele1);
			groupBox2.Controls.Add(label33);
			groupBox2.Controls.Add(label32);
			groupBox2.Controls.Add(label31);
			groupBox2.Location = new System.Drawing.Point(7, 317);
			groupBox2.Name = "groupBox2";
			groupBox2.Size = new System.Drawing.Size(694, 139);
			groupBox2.TabIndex = 1;
			groupBox2.TabStop = false;
			groupBox2.Text = "Varie";
			// 
			// textEth
			// 
			textEth.Location = new System.Drawing.Point(177, 103);
			textEth.MaxLength = 30;
			textEth.Name = "textEth";
			textEth.Size = new System.Drawing.Size(116, 23);
			textEth.TabIndex = 13;
			// 
			// label20
			// 
			label20.AutoSize = true;
			label20.Location = new System.Drawing.Point(7, 106);
			label20.Name = "label20";
			label20.Size = new System.Drawing.Size(139, 17);
			label20.TabIndex = 12;
			label20.Text = "Indirizzo ETH stream";
			// 
			// textEvtenoDesc
			// 
			textEvtenoDesc.Location = new System.Drawing.Point(177, 66);
			textEvtenoDesc.MaxLength = 30;
			textEvtenoDesc.Name = "textEvtenoDesc";
			textEvtenoDesc.Size = new System.Drawing.Size(116, 23);
			textEvtenoDesc.TabIndex = 11;
			// 
			// label15
			// 
			label15.AutoSize = true;
			label15.Location = new System.Drawing.Point(7, 72);
			label15.Name = "label15";
			label15.Size = new System.Drawing.Size(117, 17);
			label15.TabIndex = 10;
			label15.Text = "Descrittivo EVTENO";
			// 
			// btnVideoConsole
			// 
			btnVideoConsole.Location = new System.Drawing.Point(643, 85);
			btnVideoConsole.Name = "btnVideoConsole";
			btnVideoConsole.Size = new System.Drawing.Size(36, 23);
			btnVideoConsole.TabIndex = 9;
			btnVideoConsole.Text = "...";
			btnVideoConsole.UseVisualStyleBackColor = true;
			btnVideoConsole.Visible = false;
			btnVideoConsole.Click += new System.EventHandler(btnVideoConsole_Click);
			// 
			// label34
			// 
			label34.AutoSize = true;
			label34.Location = new System.Drawing.Point(309, 34);
			label34.Name = "label34";
			label34.Size = new System.Drawing.Size(67, 17);
			label34.TabIndex = 8;
			label34.Text = "(secondi)";
			// 
			// textVideoConsole
			// 
			textVideoConsole.Location = new System.Drawing.Point(520, 85);
			textVideoConsole.MaxLength = 255;
			textVideoConsole.Name = "textVideoConsole";
			textVideoConsole.Size = new System.Drawing.Size(129, 23);
			textVideoConsole.TabIndex = 7;
			textVideoConsole.Visible = false;
			// 
			// textRele2
			// 
			textRele2.Location = new System.Drawing.Point(263, 31);
			textRele2.MaxLength = 2;
			textRele2.Name = "textRele2";
			textRele2.Size = new System.Drawing.Size(30, 23);
			textRele2.TabIndex = 6;
			// 
			// textRele1
			// 
			textRele1.Location = new System.Drawing.Point(177, 31);
			textRele1.MaxLength = 2;
			textRele1.Name = "textRele1";
			textRele1.Size = new System.Drawing.Size(30, 23);
			textRele1.TabIndex = 5;
			// 
			// label33
			// 
			label33.AutoSize = true;
			label33.Location = new System.Drawing.Point(517, 65);
			label33.Name = "label33";
			label33.Size = new System.Drawing.Size(146, 17);
			label33.TabIndex = 2;
			label33.Text = "Percorso Videconsole";
			label33.Visible = false;
			// 
			// label32
			// 
			label32.AutoSize = true;
			label32.Location = new System.Drawing.Point(213, 34);
			label32.Name = "label32";
			label32.Size = new System.Drawing.Size(44, 17);
			label32.TabIndex = 1;
			label32.Text = "relè 2";
			// 
			// label31
			// 
			label31.AutoSize = true;
			label31.Location = new System.Drawing.Point(7, 34);
			label31.Name = "label31";
			label31.Size = new System.Drawing.Size(164, 17);
			label31.TabIndex = 0;
			label31.Text = "Tempo attivazione relè 1";
			// 
			// tabPage3
			// 
			tabPage3.BackColor = System.Drawing.SystemColors.Control;
			tabPage3.Controls.Add(textSIP16);
			tabPage3.Controls.Add(textSIP15);
			tabPage3.Controls.Add(textSIP14);
			tabPage3.Controls.Add(textSIP13);
			tabPage3.Controls.Add(textSIP12);
			tabPage3.Controls.Add(textSIP11);
			tabPage3.Controls.Add(textSIP10);
			tabPage3.Controls.Add(textSIP9);
			tabPage3.Controls.Add(textSIP8);
			tabPage3.Controls.Add(textSIP7);
			tabPage3.Controls.Add(textSIP6);
			tabPage3.Controls.Add(textSIP5);
			tabPage3.Controls.Add(textSIP4);
			tabPage3.Controls.Add(textSIP3);
			tabPage3.Controls.Add(textSIP2);
			tabPage3.Controls.Add(label19);
			tabPage3.Controls.Add(textSIP1);
			tabPage3.Controls.Add(label14);
			tabPage3.Controls.Add(comboChimeVol);
			tabPage3.Controls.Add(vScrollBar1);
			tabPage3.Controls.Add(checkFileAudio);
			tabPage3.Controls.Add(comboChime);
			tabPage3.Controls.Add(label26);
			tabPage3.Controls.Add(checkBoost);
			tabPage3.Controls.Add(comboQuality);
			tabPage3.Controls.Add(label25);
			tabPage3.Controls.Add(lbltasto16);
			tabPage3.Controls.Add(lbltasto15);
			tabPage3.Controls.Add(lbltasto14);
			tabPage3.Controls.Add(lbltasto13);
			tabPage3.Controls.Add(lbltasto12);
			tabPage3.Controls.Add(lbltasto11);
			tabPage3.Controls.Add(lbltasto10);
			tabPage3.Controls.Add(lbltasto9);
			tabPage3.Controls.Add(lbltasto8);
			tabPage3.Controls.Add(lbltasto7);
			tabPage3.Controls.Add(lbltasto6);
			tabPage3.Controls.Add(lbltasto5);
			tabPage3.Controls.Add(lbltasto4);
			tabPage3.Controls.Add(lbltasto3);
			tabPage3.Controls.Add(lbltasto2);
			tabPage3.Controls.Add(lbltasto1);
			tabPage3.Controls.Add(textStreamPort16);
			tabPage3.Controls.Add(textStreamPort15);
			tabPage3.Controls.Add(textStreamPort14);
			tabPage3.Controls.Add(textStreamPort13);
			tabPage3.Controls.Add(textStreamPort12);
			tabPage3.Controls.Add(textStreamPort11);
			tabPage3.Controls.Add(textStreamPort10);
			tabPage3.Controls.Add(textStreamPort9);
			tabPage3.Controls.Add(textStreamPort8);
			tabPage3.Controls.Add(textStreamPort7);
			tabPage3.Controls.Add(textStreamPort6);
			tabPage3.Controls.Add(textStreamPort5);
			tabPage3.Controls.Add(textStreamPort4);
			tabPage3.Controls.Add(textStreamPort3);
			tabPage3.Controls.Add(textStreamPort2);
			tabPage3.Controls.Add(textStreamIP16);
			tabPage3.Controls.Add(textStreamIP15);
			tabPage3.Controls.Add(textStreamIP14);
			tabPage3.Controls.Add(textStreamIP13);
			tabPage3.Controls.Add(textStreamIP12);
			tabPage3.Controls.Add(textStreamIP11);
			tabPage3.Controls.Add(textStreamIP10);
			tabPage3.Controls.Add(textStreamIP9);
			tabPage3.Controls.Add(textStreamIP8);
			tabPage3.Controls.Add(textStreamIP7);
			tabPage3.Controls.Add(textStreamIP6);
			tabPage3.Controls.Add(textStreamIP5);
			tabPage3.Controls.Add(textStreamIP4);
			tabPage3.Controls.Add(textStreamIP3);
			tabPage3.Controls.Add(textStreamIP2);
			tabPage3.Controls.Add(textDesc16);
			tabPage3.Controls.Add(textDesc15);
			tabPage3.Controls.Add(textDesc14);
			tabPage3.Controls.Add(textDesc13);
			tabPage3.Controls.Add(textDesc12);
			tabPage3.Controls.Add(textDesc11);
			tabPage3.Controls.Add(textDesc10);
			tabPage3.Controls.Add(textDesc9);
			tabPage3.Controls.Add(textDesc8);
			tabPage3.Controls.Add(textDesc7);
			tabPage3.Controls.Add(textDesc6);
			tabPage3.Controls.Add(textDesc5);
			tabPage3.Controls.Add(textDesc4);
			tabPage3.Controls.Add(textDesc3);
			tabPage3.Controls.Add(textDesc2);
			tabPage3.Controls.Add(textStreamPort1);
			tabPage3.Controls.Add(textStreamIP1);
			tabPage3.Controls.Add(textDesc1);
			tabPage3.Controls.Add(label8);
			tabPage3.Controls.Add(label7);
			tabPage3.Controls.Add(label6);
			tabPage3.Controls.Add(label5);
			tabPage3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			tabPage3.Location = new System.Drawing.Point(4, 25);
			tabPage3.Name = "tabPage3";
			tabPage3.Padding = new System.Windows.Forms.Padding(3);
			tabPage3.Size = new System.Drawing.Size(708, 462);
			tabPage3.TabIndex = 2;
			tabPage3.Text = "Console";
			// 
			// textSIP16
			// 
			textSIP16.Enabled = false;
			textSIP16.Location = new System.Drawing.Point(573, 367);
			textSIP16.Name = "textSIP16";
			textSIP16.Size = new System.Drawing.Size(104, 21);
			textSIP16.TabIndex = 94;
			textSIP16.TextChanged += new System.EventHandler(textSip_TextChanged);
			// 
			// textSIP15
			// 
			textSIP15.Enabled = false;
			textSIP15.Location = new System.Drawing.Point(573, 345);
			textSIP15.Name = "textSIP15";
			textSIP15.Size = new System.Drawing.Size(104, 21);
			textSIP15.TabIndex = 93;
			textSIP15.TextChanged += new System.EventHandler(textSip_TextChanged);
			// 
			// textSIP14
			// 
			textSIP14.Enabled = false;
			textSIP14.Location = new System.Drawing.Point(573, 323);
			textSIP14.Name = "textSIP14";
			textSIP14.Size = new System.Drawing.Size(104, 21);
			textSIP14.TabIndex = 92;
			textSIP14.TextChanged += new System.EventHandler(textSip_TextChanged);
			// 
			// textSIP13
			// 
			textSIP13.Enabled = false;
			textSIP13.Location = new System.Drawing.Point(573, 301);
			textSIP13.Name = "textSIP13";
			textSIP13.Size = new System.Drawing.Size(104, 21);
			textSIP13.TabIndex = 91;
			textSIP13.TextChanged += new System.EventHandler(textSip_TextChanged);
			// 
			// textSIP12
			// 
			textSIP12.Enabled = false;
			textSIP12.Location = new System.Drawing.Point(573, 279);
			textSIP12.Name = "textSIP12";
			textSIP12.Size = new System.Drawing.Size(104, 21);
			textSIP12.TabIndex = 90;
			textSIP12.TextChanged += new System.EventHandler(textSip_TextChanged);
			// 
			// textSIP11
			// 
			textSIP11.Enabled = false;
			textSIP11.Location = new System.Drawing.Point(573, 257);
			textSIP11.Name = "textSIP11";
			textSIP11.Size = new System.Drawing.Size(104, 21);
			textSIP11.TabIndex = 89;
			textSIP11.TextChanged += new System.EventHandler(textSip_TextChanged);
			// 
			// textSIP10
			// 
			textSIP10.Enabled = false;
			textSIP10.Location = new System.Drawing.Point(573, 235);
			textSIP10.Name = "textSIP10";
			textSIP10.Size = new System.Drawing.Size(104, 21);
			textSIP10.TabIndex = 88;
			textSIP10.TextChanged += new System.EventHandler(textSip_TextChanged);
			// 
			// textSIP9
			// 
			textSIP9.Enabled = false;
			textSIP9.Location = new System.Drawing.Point(573, 213);
			textSIP9.Name = "textSIP9";
			textSIP9.Size = new System.Drawing.Size(104, 21);
			textSIP9.TabIndex = 87;
			textSIP9.TextChanged += new System.EventHandler(textSip_TextChanged);
			// 
			// textSIP8
			// 
			textSIP8.Enabled = false;
			textSIP8.Location = new System.Drawing.Point(573, 191);
			textSIP8.Name = "textSIP8";
			textSIP8.Size = new System.Drawing.Size(104, 21);
			textSIP8.TabIndex = 86;
			textSIP8.TextChanged += new System.EventHandler(textSip_TextChanged);
			// 
			// textSIP7
			// 
			textSIP7.Enabled = false;
			textSIP7.Location = new System.Drawing.Point(573, 169);
			textSIP7.Name = "textSIP7";
			textSIP7.Size = new System.Drawing.Size(104, 21);
			textSIP7.TabIndex = 85;
			textSIP7.TextChanged += new System.EventHandler(textSip_TextChanged);
			// 
			// textSIP6
			// 
			textSIP6.Enabled = false;
			textSIP6.Location = new System.Drawing.Point(573, 147);
			textSIP6.Name = "textSIP6";
			textSIP6.Size = new System.Drawing.Size(104, 21);
			textSIP6.TabIndex = 84;
			textSIP6.TextChanged += new System.EventHandler(textSip_TextChanged);
			// 
			// textSIP5
			// 
			textSIP5.Enabled = false;
			textSIP5.Location = new System.Drawing.Point(573, 125);
			textSIP5.Name = "textSIP5";
			textSIP5.Size = new System.Drawing.Size(104, 21);
			textSIP5.TabIndex = 83;
			textSIP5.TextChanged += new System.EventHandler(textSip_TextChanged);
			// 
			// textSIP4
			// 
			textSIP4.Enabled = false;
			textSIP4.Location = new System.Drawing.Point(573, 103);
			textSIP4.Name = "textSIP4";
			textSIP4.Size = new System.Drawing.Size(104, 21);
			textSIP4.TabIndex = 82;
			textSIP4.TextChanged += new System.EventHandler(textSip_TextChanged);
			// 
			// textSIP3
			// 
			textSIP3.Enabled = false;
			textSIP3.Location = new System.Drawing.Point(573, 81);
			textSIP3.Name = "textSIP3";
			textSIP3.Size = new System.Drawing.Size(104, 21);
			textSIP3.TabIndex = 81;
			textSIP3.TextChanged += new System.EventHandler(textSip_TextChanged);
			// 
			// textSIP2
			// 
			textSIP2.Enabled = false;
			textSIP2.Location = new System.Drawing.Point(573, 59);
			textSIP2.Name = "textSIP2";
			textSIP2.Size = new System.Drawing.Size(104, 21);
			textSIP2.TabIndex = 80;
			textSIP2.TextChanged += new System.EventHandler(textSip_TextChanged);
			// 
			// label19
			// 
			label19.AutoSize = true;
			label19.Location = new System.Drawing.Point(570, 17);
			label19.Name = "label19";
			label19.Size = new System.Drawing.Size(82, 15);
			label19.TabIndex = 79;
			label19.Text = "SIP num/addr";
			// 
			// textSIP1
			// 
			textSIP1.Enabled = false;
			textSIP1.Location = new System.Drawing.Point(573, 37);
			textSIP1.Name = "textSIP1";
			textSIP1.Size = new System.Drawing.Size(104, 21);
			textSIP1.TabIndex = 78;
			textSIP1.TextChanged += new System.EventHandler(textSip_TextChanged);
			// 
			// label14
			// 
			label14.AutoSize = true;
			label14.Location = new System.Drawing.Point(288, 431);
			label14.Name = "label14";
			label14.Size = new System.Drawing.Size(55, 15);
			label14.TabIndex = 77;
			label14.Text = "(volume)";
			// 
			// comboChimeVol
			// 
			comboChimeVol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboChimeVol.FormattingEnabled = true;
			comboChimeVol.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
			comboChimeVol.Location = new System.Drawing.Point(240, 428);
			comboChimeVol.Name = "comboChimeVol";
			comboChimeVol.Size = new System.Drawing.Size(42, 23);
			comboChimeVol.TabIndex = 76;
			// 
			// vScrollBar1
			// 
			vScrollBar1.LargeChange = 16;
			vScrollBar1.Location = new System.Drawing.Point(684, 37);
			vScrollBar1.Maximum = 127;
			vScrollBar1.Name = "vScrollBar1";
			vScrollBar1.Size = new System.Drawing.Size(18, 351);
			vScrollBar1.TabIndex = 75;
			vScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(vScrollBar1_Scroll);
			// 
			// checkFileAudio
			// 
			checkFileAudio.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			checkFileAudio.Location = new System.Drawing.Point(401, 418);
			checkFileAudio.Name = "checkFileAudio";
			checkFileAudio.Size = new System.Drawing.Size(301, 39);
			checkFileAudio.TabIndex = 74;
			checkFileAudio.Text = "Disattiva <File audio> a fine play";
			checkFileAudio.UseVisualStyleBackColor = true;
			// 
			// comboChime
			// 
			comboChime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboChime.FormattingEnabled = true;
			comboChime.Location = new System.Drawing.Point(103, 428);
			comboChime.Name = "comboChime";
			comboChime.Size = new System.Drawing.Size(131, 23);
			comboChime.TabIndex = 73;
			// 
			// label26
			// 
			label26.AutoSize = true;
			label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label26.Location = new System.Drawing.Point(15, 432);
			label26.Name = "label26";
			label26.Size = new System.Drawing.Size(47, 17);
			label26.TabIndex = 72;
			label26.Text = "Chime";
			// 
			// checkBoost
			// 
			checkBoost.AutoSize = true;
			checkBoost.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			checkBoost.Location = new System.Drawing.Point(401, 401);
			checkBoost.Name = "checkBoost";
			checkBoost.Size = new System.Drawing.Size(152, 21);
			checkBoost.TabIndex = 71;
			checkBoost.Text = "Boost del microfono";
			checkBoost.UseVisualStyleBackColor = true;
			// 
			// comboQuality
			// 
			comboQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboQuality.FormattingEnabled = true;
			comboQuality.Location = new System.Drawing.Point(103, 399);
			comboQuality.Name = "comboQuality";
			comboQuality.Size = new System.Drawing.Size(131, 23);
			comboQuality.TabIndex = 70;
			// 
			// label25
			// 
			label25.AutoSize = true;
			label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label25.Location = new System.Drawing.Point(15, 403);
			label25.Name = "label25";
			label25.Size = new System.Drawing.Size(53, 17);
			label25.TabIndex = 69;
			label25.Text = "Qualità";
			// 
			// lbltasto16
			// 
			lbltasto16.BackColor = System.Drawing.Color.Silver;
			lbltasto16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lbltasto16.Location = new System.Drawing.Point(15, 367);
			lbltasto16.Name = "lbltasto16";
			lbltasto16.Size = new System.Drawing.Size(75, 21);
			lbltasto16.TabIndex = 68;
			lbltasto16.Text = "16";
			lbltasto16.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lbltasto15
			// 
			lbltasto15.BackColor = System.Drawing.Color.Silver;
			lbltasto15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lbltasto15.Location = new System.Drawing.Point(15, 345);
			lbltasto15.Name = "lbltasto15";
			lbltasto15.Size = new System.Drawing.Size(75, 21);
			lbltasto15.TabIndex = 67;
			lbltasto15.Text = "15";
			lbltasto15.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lbltasto14
			// 
			lbltasto14.BackColor = System.Drawing.Color.Silver;
			lbltasto14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lbltasto14.Location = new System.Drawing.Point(15, 323);
			lbltasto14.Name = "lbltasto14";
			lbltasto14.Size = new System.Drawing.Size(75, 21);
			lbltasto14.TabIndex = 66;
			lbltasto14.Text = "14";
			lbltasto14.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lbltasto13
			// 
			lbltasto13.BackColor = System.Drawing.Color.Silver;
			lbltasto13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lbltasto13.Location = new System.Drawing.Point(15, 301);
			lbltasto13.Name = "lbltasto13";
			lbltasto13.Size = new System.Drawing.Size(75, 21);
			lbltasto13.TabIndex = 65;
			lbltasto13.Text = "13";
			lbltasto13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lbltasto12
			// 
			lbltasto12.BackColor = System.Drawing.Color.Silver;
			lbltasto12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lbltasto12.Location = new System.Drawing.Point(15, 279);
			lbltasto12.Name = "lbltasto12";
			lbltasto12.Size = new System.Drawing.Size(75, 21);
			lbltasto12.TabIndex = 64;
			lbltasto12.Text = "12";
			lbltasto12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lbltasto11
			// 
			lbltasto11.BackColor = System.Drawing.Color.Silver;
			lbltasto11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lbltasto11.Location = new System.Drawing.Point(15, 257);
			lbltasto11.Name = "lbltasto11";
			lbltasto11.Size = new System.Drawing.Size(75, 21);
			lbltasto11.TabIndex = 63;
			lbltasto11.Text = "11";
			lbltasto11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lbltasto10
			// 
			lbltasto10.BackColor = System.Drawing.Color.Silver;
			lbltasto10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lbltasto10.Location = new System.Drawing.Point(15, 235);
			lbltasto10.Name = "lbltasto10";
			lbltasto10.Size = new System.Drawing.Size(75, 21);
			lbltasto10.TabIndex = 62;
			lbltasto10.Text = "10";
			lbltasto10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lbltasto9
			// 
			lbltasto9.BackColor = System.Drawing.Color.Silver;
			lbltasto9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lbltasto9.Location = new System.Drawing.Point(15, 213);
			lbltasto9.Name = "lbltasto9";
			lbltasto9.Size = new System.Drawing.Size(75, 21);
			lbltasto9.TabIndex = 61;
			lbltasto9.Text = "9";
			lbltasto9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lbltasto8
			// 
			lbltasto8.BackColor = System.Drawing.Color.Silver;
			lbltasto8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lbltasto8.Location = new System.Drawing.Point(15, 191);
			lbltasto8.Name = "lbltasto8";
			lbltasto8.Size = new System.Drawing.Size(75, 21);
			lbltasto8.TabIndex = 60;
			lbltasto8.Text = "8";
			lbltasto8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lbltasto7
			// 
			lbltasto7.BackColor = System.Drawing.Color.Silver;
			lbltasto7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lbltasto7.Location = new System.Drawing.Point(15, 169);
			lbltasto7.Name = "lbltasto7";
			lbltasto7.Size = new System.Drawing.Size(75, 21);
			lbltasto7.TabIndex = 59;
			lbltasto7.Text = "7";
			lbltasto7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lbltasto6
			// 
			lbltasto6.BackColor = System.Drawing.Color.Silver;
			lbltasto6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lbltasto6.Location = new System.Drawing.Point(15, 147);
			lbltasto6.Name = "lbltasto6";
			lbltasto6.Size = new System.Drawing.Size(75, 21);
			lbltasto6.TabIndex = 58;
			lbltasto6.Text = "6";
			lbltasto6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lbltasto5
			// 
			lbltasto5.BackColor = System.Drawing.Color.Silver;
			lbltasto5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lbltasto5.Location = new System.Drawing.Point(15, 125);
			lbltasto5.Name = "lbltasto5";
			lbltasto5.Size = new System.Drawing.Size(75, 21);
			lbltasto5.TabIndex = 57;
			lbltasto5.Text = "5";
			lbltasto5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lbltasto4
			// 
			lbltasto4.BackColor = System.Drawing.Color.Silver;
			lbltasto4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lbltasto4.Location = new System.Drawing.Point(15, 103);
			lbltasto4.Name = "lbltasto4";
			lbltasto4.Size = new System.Drawing.Size(75, 21);
			lbltasto4.TabIndex = 56;
			lbltasto4.Text = "4";
			lbltasto4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lbltasto3
			// 
			lbltasto3.BackColor = System.Drawing.Color.Silver;
			lbltasto3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lbltasto3.Location = new System.Drawing.Point(15, 81);
			lbltasto3.Name = "lbltasto3";
			lbltasto3.Size = new System.Drawing.Size(75, 21);
			lbltasto3.TabIndex = 55;
			lbltasto3.Text = "3";
			lbltasto3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lbltasto2
			// 
			lbltasto2.BackColor = System.Drawing.Color.Silver;
			lbltasto2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lbltasto2.Location = new System.Drawing.Point(15, 59);
			lbltasto2.Name = "lbltasto2";
			lbltasto2.Size = new System.Drawing.Size(75, 21);
			lbltasto2.TabIndex = 54;
			lbltasto2.Text = "2";
			lbltasto2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lbltasto1
			// 
			lbltasto1.BackColor = System.Drawing.Color.Silver;
			lbltasto1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lbltasto1.Location = new System.Drawing.Point(15, 37);
			lbltasto1.Name = "lbltasto1";
			lbltasto1.Size = new System.Drawing.Size(75, 21);
			lbltasto1.TabIndex = 53;
			lbltasto1.Text = "1";
			lbltasto1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// textStreamPort16
			// 
			textStreamPort16.Enabled = false;
			textStreamPort16.Location = new System.Drawing.Point(513, 367);
			textStreamPort16.Name = "textStreamPort16";
			textStreamPort16.Size = new System.Drawing.Size(54, 21);
			textStreamPort16.TabIndex = 47;
			textStreamPort16.TextChanged += new System.EventHandler(textStreamPort_TextChanged);
			// 
			// textStreamPort15
			// 
			textStreamPort15.Enabled = false;
			textStreamPort15.Location = new System.Drawing.Point(513, 345);
			textStreamPort15.Name = "textStreamPort15";
			textStreamPort15.Size = new System.Drawing.Size(54, 21);
			textStreamPort15.TabIndex = 44;
			textStreamPort15.TextChanged += new System.EventHandler(textStreamPort_TextChanged);
			// 
			// textStreamPort14
			// 
			textStreamPort14.Enabled = false;
			textStreamPort14.Location = new System.Drawing.Point(513, 323);
			textStreamPort14.Name = "textStreamPort14";
			textStreamPort14.Size = new System.Drawing.Size(54, 21);
			textStreamPort14.TabIndex = 41;
			textStreamPort14.TextChanged += new System.EventHandler(textStreamPort_TextChanged);
			// 
			// textStreamPort13
			// 
			textStreamPort13.Enabled = false;
			textStreamPort13.Location = new System.Drawing.Point(513, 301);
			textStreamPort13.Name = "textStreamPort13";
			textStreamPort13.Size = new System.Drawing.Size(54, 21);
			textStreamPort13.TabIndex = 38;
			textStreamPort13.TextChanged += new System.EventHandler(textStreamPort_TextChanged);
			// 
			// textStreamPort12
			// 
			textStreamPort12.Enabled = false;
			textStreamPort12.Location = new System.Drawing.Point(513, 279);
			textStreamPort12.Name = "textStreamPort12";
			textStreamPort12.Size = new System.Drawing.Size(54, 21);
			textStreamPort12.TabIndex = 35;
			textStreamPort12.TextChanged += new System.EventHandler(textStreamPort_TextChanged);
			// 
			// textStreamPort11
			// 
			textStreamPort11.Enabled = false;
			textStreamPort11.Location = new System.Drawing.Point(513, 257);
			textStreamPort11.Name = "textStreamPort11";
			textStreamPort11.Size = new System.Drawing.Size(54, 21);
			textStreamPort11.TabIndex = 32;
			textStreamPort11.TextChanged += new System.EventHandler(textStreamPort_TextChanged);
			// 
			// textStreamPort10
			// 
			textStreamPort10.Enabled = false;
			textStreamPort10.Location = new System.Drawing.Point(513, 235);
			textStreamPort10.Name = "textStreamPort10";
			textStreamPort10.Size = new System.Drawing.Size(54, 21);
			textStreamPort10.TabIndex = 29;
			textStreamPort10.TextChanged += new System.EventHandler(textStreamPort_TextChanged);
			// 
			// textStreamPort9
			// 
			textStreamPort9.Enabled = false;
			textStreamPort9.Location = new System.Drawing.Point(513, 213);
			textStreamPort9.Name = "textStreamPort9";
			textStreamPort9.Size = new System.Drawing.Size(54, 21);
			textStreamPort9.TabIndex = 26;
			textStreamPort9.TextChanged += new System.EventHandler(textStreamPort_TextChanged);
			// 
			// textStreamPort8
			// 
			textStreamPort8.Enabled = false;
			textStreamPort8.Location = new System.Drawing.Point(513, 191);
			textStreamPort8.Name = "textStreamPort8";
			textStreamPort8.Size = new System.Drawing.Size(54, 21);
			textStreamPort8.TabIndex = 23;
			textStreamPort8.TextChanged += new System.EventHandler(textStreamPort_TextChanged);
			// 
			// textStreamPort7
			// 
			textStreamPort7.Enabled = false;
			textStreamPort7.Location = new System.Drawing.Point(513, 169);
			textStreamPort7.Name = "textStreamPort7";
			textStreamPort7.Size = new System.Drawing.Size(54, 21);
			textStreamPort7.TabIndex = 20;
			textStreamPort7.TextChanged += new System.EventHandler(textStreamPort_TextChanged);
			// 
			// textStreamPort6
			// 
			textStreamPort6.Enabled = false;
			textStreamPort6.Location = new System.Drawing.Point(513, 147);
			textStreamPort6.Name = "textStreamPort6";
			textStreamPort6.Size = new System.Drawing.Size(54, 21);
			textStreamPort6.TabIndex = 17;
			textStreamPort6.TextChanged += new System.EventHandler(textStreamPort_TextChanged);
			// 
			// textStreamPort5
			// 
			textStreamPort5.Enabled = false;
			textStreamPort5.Location = new System.Drawing.Point(513, 125);
			textStreamPort5.Name = "textStreamPort5";
			textStreamPort5.Size = new System.Drawing.Size(54, 21);
			textStreamPort5.TabIndex = 14;
			textStreamPort5.TextChanged += new System.EventHandler(textStreamPort_TextChanged);
			// 
			// textStreamPort4
			// 
			textStreamPort4.Enabled = false;
			textStreamPort4.Location = new System.Drawing.Point(513, 103);
			textStreamPort4.Name = "textStreamPort4";
			textStreamPort4.Size = new System.Drawing.Size(54, 21);
			textStreamPort4.TabIndex = 11;
			textStreamPort4.TextChanged += new System.EventHandler(textStreamPort_TextChanged);
			// 
			// textStreamPort3
			// 
			textStreamPort3.Enabled = false;
			textStreamPort3.Location = new System.Drawing.Point(513, 81);
			textStreamPort3.Name = "textStreamPort3";
			textStreamPort3.Size = new System.Drawing.Size(54, 21);
			textStreamPort3.TabIndex = 8;
			textStreamPort3.TextChanged += new System.EventHandler(textStreamPort_TextChanged);
			// 
			// textStreamPort2
			// 
			textStreamPort2.Enabled = false;
			textStreamPort2.Location = new System.Drawing.Point(513, 59);
			textStreamPort2.Name = "textStreamPort2";
			textStreamPort2.Size = new System.Drawing.Size(54, 21);
			textStreamPort2.TabIndex = 5;
			textStreamPort2.TextChanged += new System.EventHandler(textStreamPort_TextChanged);
			// 
			// textStreamIP16
			// 
			textStreamIP16.Enabled = false;
			textStreamIP16.Location = new System.Drawing.Point(379, 367);
			textStreamIP16.Name = "textStreamIP16";
			textStreamIP16.Size = new System.Drawing.Size(128, 21);
			textStreamIP16.TabIndex = 46;
			textStreamIP16.TextChanged += new System.EventHandler(textStreamIp_TextChanged);
			// 
			// textStreamIP15
			// 
			textStreamIP15.Enabled = false;
			textStreamIP15.Location = new System.Drawing.Point(379, 345);
			textStreamIP15.Name = "textStreamIP15";
			textStreamIP15.Size = new System.Drawing.Size(128, 21);
			textStreamIP15.TabIndex = 43;
			textStreamIP15.TextChanged += new System.EventHandler(textStreamIp_TextChanged);
			// 
			// textStreamIP14
			// 
			textStreamIP14.Enabled = false;
			textStreamIP14.Location = new System.Drawing.Point(379, 323);
			textStreamIP14.Name = "textStreamIP14";
			textStreamIP14.Size = new System.Drawing.Size(128, 21);
			textStreamIP14.TabIndex = 40;
			textStreamIP14.TextChanged += new System.EventHandler(textStreamIp_TextChanged);
			// 
			// textStreamIP13
			// 
			textStreamIP13.Enabled = false;
			textStreamIP13.Location = new System.Drawing.Point(379, 301);
			textStreamIP13.Name = "textStreamIP13";
			textStreamIP13.Size = new System.Drawing.Size(128, 21);
			textStreamIP13.TabIndex = 37;
			textStreamIP13.TextChanged += new System.EventHandler(textStreamIp_TextChanged);
			// 
			// textStreamIP12
			// 
			textStreamIP12.Enabled = false;
			textStreamIP12.Location = new System.Drawing.Point(379, 279);
			textStreamIP12.Name = "textStreamIP12";
			textStreamIP12.Size = new System.Drawing.Size(128, 21);
			textStreamIP12.TabIndex = 34;
			textStreamIP12.TextChanged += new System.EventHandler(textStreamIp_TextChanged);
			// 
			// textStreamIP11
			// 
			textStreamIP11.Enabled = false;
			textStreamIP11.Location = new System.Drawing.Point(379, 257);
			textStreamIP11.Name = "textStreamIP11";
			textStreamIP11.Size = new System.Drawing.Size(128, 21);
			textStreamIP11.TabIndex = 31;
			textStreamIP11.TextChanged += new System.EventHandler(textStreamIp_TextChanged);
			// 
			// textStreamIP10
			// 
			textStreamIP10.Enabled = false;
			textStreamIP10.Location = new System.Drawing.Point(379, 235);
			textStreamIP10.Name = "textStreamIP10";
			textStreamIP10.Size = new System.Drawing.Size(128, 21);
			textStreamIP10.TabIndex = 28;
			textStreamIP10.TextChanged += new System.EventHandler(textStreamIp_TextChanged);
			// 
			// textStreamIP9
			// 
			textStreamIP9.Enabled = false;
			textStreamIP9.Location = new System.Drawing.Point(379, 213);
			textStreamIP9.Name = "textStreamIP9";
			textStreamIP9.Size = new System.Drawing.Size(128, 21);
			textStreamIP9.TabIndex = 25;
			textStreamIP9.TextChanged += new System.EventHandler(textStreamIp_TextChanged);
			// 
			// textStreamIP8
			// 
			textStreamIP8.Enabled = false;
			textStreamIP8.Location = new System.Drawing.Point(379, 191);
			textStreamIP8.Name = "textStreamIP8";
			textStreamIP8.Size = new System.Drawing.Size(128, 21);
			textStreamIP8.TabIndex = 22;
			textStreamIP8.TextChanged += new System.EventHandler(textStreamIp_TextChanged);
			// 
			// textStreamIP7
			// 
			textStreamIP7.Enabled = false;
			textStreamIP7.Location = new System.Drawing.Point(379, 169);
			textStreamIP7.Name = "textStreamIP7";
			textStreamIP7.Size = new System.Drawing.Size(128, 21);
			textStreamIP7.TabIndex = 19;
			textStreamIP7.TextChanged += new System.EventHandler(textStreamIp_TextChanged);
			// 
			// textStreamIP6
			// 
			textStreamIP6.Enabled = false;
			textStreamIP6.Location = new System.Drawing.Point(379, 147);
			textStreamIP6.Name = "textStreamIP6";
			textStreamIP6.Size = new System.Drawing.Size(128, 21);
			textStreamIP6.TabIndex = 16;
			textStreamIP6.TextChanged += new System.EventHandler(textStreamIp_TextChanged);
			// 
			// textStreamIP5
			// 
			textStreamIP5.Enabled = false;
			textStreamIP5.Location = new System.Drawing.Point(379, 125);
			textStreamIP5.Name = "textStreamIP5";
			textStreamIP5.Size = new System.Drawing.Size(128, 21);
			textStreamIP5.TabIndex = 13;
			textStreamIP5.TextChanged += new System.EventHandler(textStreamIp_TextChanged);
			// 
			// textStreamIP4
			// 
			textStreamIP4.Enabled = false;
			textStreamIP4.Location = new System.Drawing.Point(379, 103);
			textStreamIP4.Name = "textStreamIP4";
			textStreamIP4.Size = new System.Drawing.Size(128, 21);
			textStreamIP4.TabIndex = 10;
			textStreamIP4.TextChanged += new System.EventHandler(textStreamIp_TextChanged);
			// 
			// textStreamIP3
			// 
			textStreamIP3.Enabled = false;
			textStreamIP3.Location = new System.Drawing.Point(379, 81);
			textStreamIP3.Name = "textStreamIP3";
			textStreamIP3.Size = new System.Drawing.Size(128, 21);
			textStreamIP3.TabIndex = 7;
			textStreamIP3.TextChanged += new System.EventHandler(textStreamIp_TextChanged);
			// 
			// textStreamIP2
			// 
			textStreamIP2.Enabled = false;
			textStreamIP2.Location = new System.Drawing.Point(379, 59);
			textStreamIP2.Name = "textStreamIP2";
			textStreamIP2.Size = new System.Drawing.Size(128, 21);
			textStreamIP2.TabIndex = 4;
			textStreamIP2.TextChanged += new System.EventHandler(textStreamIp_TextChanged);
			// 
			// textDesc16
			// 
			textDesc16.Enabled = false;
			textDesc16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			textDesc16.Location = new System.Drawing.Point(103, 367);
			textDesc16.Name = "textDesc16";
			textDesc16.Size = new System.Drawing.Size(269, 21);
			textDesc16.TabIndex = 45;
			textDesc16.TextChanged += new System.EventHandler(textDesc_TextChanged);
			// 
			// textDesc15
			// 
			textDesc15.Enabled = false;
			textDesc15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			textDesc15.Location = new System.Drawing.Point(103, 345);
			textDesc15.Name = "textDesc15";
			textDesc15.Size = new System.Drawing.Size(269, 21);
			textDesc15.TabIndex = 42;
			textDesc15.TextChanged += new System.EventHandler(textDesc_TextChanged);
			// 
			// textDesc14
			// 
			textDesc14.Enabled = false;
			textDesc14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			textDesc14.Location = new System.Drawing.Point(103, 323);
			textDesc14.Name = "textDesc14";
			textDesc14.Size = new System.Drawing.Size(269, 21);
			textDesc14.TabIndex = 39;
			textDesc14.TextChanged += new System.EventHandler(textDesc_TextChanged);
			// 
			// textDesc13
			// 
			textDesc13.Enabled = false;
			textDesc13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			textDesc13.Location = new System.Drawing.Point(103, 301);
			textDesc13.Name = "textDesc13";
			textDesc13.Size = new System.Drawing.Size(269, 21);
			textDesc13.TabIndex = 36;
			textDesc13.TextChanged += new System.EventHandler(textDesc_TextChanged);
			// 
			// textDesc12
			// 
			textDesc12.Enabled = false;
			textDesc12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			textDesc12.Location = new System.Drawing.Point(103, 279);
			textDesc12.Name = "textDesc12";
			textDesc12.Size = new System.Drawing.Size(269, 21);
			textDesc12.TabIndex = 33;
			textDesc12.TextChanged += new System.EventHandler(textDesc_TextChanged);
			// 
			// textDesc11
			// 
			textDesc11.Enabled = false;
			textDesc11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			textDesc11.Location = new System.Drawing.Point(103, 257);
			textDesc11.Name = "textDesc11";
			textDesc11.Size = new System.Drawing.Size(269, 21);
			textDesc11.TabIndex = 30;
			textDesc11.TextChanged += new System.EventHandler(textDesc_TextChanged);
			// 
			// textDesc10
			// 
			textDesc10.Enabled = false;
			textDesc10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			textDesc10.Location = new System.Drawing.Point(103, 235);
			textDesc10.Name = "textDesc10";
			textDesc10.Size = new System.Drawing.Size(269, 21);
			textDesc10.TabIndex = 27;
			textDesc10.TextChanged += new System.EventHandler(textDesc_TextChanged);
			// 
			// textDesc9
			// 
			textDesc9.Enabled = false;
			textDesc9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			textDesc9.Location = new System.Drawing.Point(103, 213);
			textDesc9.Name = "textDesc9";
			textDesc9.Size = new System.Drawing.Size(269, 21);
			textDesc9.TabIndex = 24;
			textDesc9.TextChanged += new System.EventHandler(textDesc_TextChanged);
			// 
			// textDesc8
			// 
			textDesc8.Enabled = false;
			textDesc8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			textDesc8.Location = new System.Drawing.Point(103, 191);
			textDesc8.Name = "textDesc8";
			textDesc8.Size = new System.Drawing.Size(269, 21);
			textDesc8.TabIndex = 21;
			textDesc8.TextChanged += new System.EventHandler(textDesc_TextChanged);
			// 
			// textDesc7
			// 
			textDesc7.Enabled = false;
			textDesc7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			textDesc7.Location = new System.Drawing.Point(103, 169);
			textDesc7.Name = "textDesc7";
			textDesc7.Size = new System.Drawing.Size(269, 21);
			textDesc7.TabIndex = 18;
			textDesc7.TextChanged += new System.EventHandler(textDesc_TextChanged);
			// 
			// textDesc6
			// 
			textDesc6.Enabled = false;
			textDesc6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			textDesc6.Location = new System.Drawing.Point(103, 147);
			textDesc6.Name = "textDesc6";
			textDesc6.Size = new System.Drawing.Size(269, 21);
			textDesc6.TabIndex = 15;
			textDesc6.TextChanged += new System.EventHandler(textDesc_TextChanged);
			// 
			// textDesc5
			// 
			textDesc5.Enabled = false;
			textDesc5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			textDesc5.Location = new System.Drawing.Point(103, 125);
			textDesc5.Name = "textDesc5";
			textDesc5.Size = new System.Drawing.Size(269, 21);
			textDesc5.TabIndex = 12;
			textDesc5.TextChanged += new System.EventHandler(textDesc_TextChanged);
			// 
			// textDesc4
			// 
			textDesc4.Enabled = false;
			textDesc4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			textDesc4.Location = new System.Drawing.Point(103, 103);
			textDesc4.Name = "textDesc4";
			textDesc4.Size = new System.Drawing.Size(269, 21);
			textDesc4.TabIndex = 9;
			textDesc4.TextChanged += new System.EventHandler(textDesc_TextChanged);
			// 
			// textDesc3
			// 
			textDesc3.Enabled = false;
			textDesc3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			textDesc3.Location = new System.Drawing.Point(103, 81);
			textDesc3.Name = "textDesc3";
			textDesc3.Size = new System.Drawing.Size(269, 21);
			textDesc3.TabIndex = 6;
			textDesc3.TextChanged += new System.EventHandler(textDesc_TextChanged);
			// 
			// textDesc2
			// 
			textDesc2.Enabled = false;
			textDesc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			textDesc2.Location = new System.Drawing.Point(103, 59);
			textDesc2.Name = "textDesc2";
			textDesc2.Size = new System.Drawing.Size(269, 21);
			textDesc2.TabIndex = 3;
			textDesc2.TextChanged += new System.EventHandler(textDesc_TextChanged);
			// 
			// textStreamPort1
			// 
			textStreamPort1.Enabled = false;
			textStreamPort1.Location = new System.Drawing.Point(513, 37);
			textStreamPort1.Name = "textStreamPort1";
			textStreamPort1.Size = new System.Drawing.Size(54, 21);
			textStreamPort1.TabIndex = 2;
			textStreamPort1.TextChanged += new System.EventHandler(textStreamPort_TextChanged);
			// 
			// textStreamIP1
			// 
			textStreamIP1.Enabled = false;
			textStreamIP1.Location = new System.Drawing.Point(379, 37);
			textStreamIP1.Name = "textStreamIP1";
			textStreamIP1.Size = new System.Drawing.Size(128, 21);
			textStreamIP1.TabIndex = 1;
			textStreamIP1.TextChanged += new System.EventHandler(textStreamIp_TextChanged);
			// 
			// textDesc1
			// 
			textDesc1.Enabled = false;
			textDesc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			textDesc1.Location = new System.Drawing.Point(103, 37);
			textDesc1.Name = "textDesc1";
			textDesc1.Size = new System.Drawing.Size(269, 21);
			textDesc1.TabIndex = 0;
			textDesc1.TextChanged += new System.EventHandler(textDesc_TextChanged);
			// 
			// label8
			// 
			label8.AutoSize = true;
			label8.Location = new System.Drawing.Point(510, 17);
			label8.Name = "label8";
			label8.Size = new System.Drawing.Size(36, 15);
			label8.TabIndex = 3;
			label8.Text = "Porta";
			// 
			// label7
			// 
			label7.AutoSize = true;
			label7.Location = new System.Drawing.Point(376, 17);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(67, 15);
			label7.TabIndex = 2;
			label7.Text = "Indirizzo IP";
			// 
			// label6
			// 
			label6.AutoSize = true;
			label6.Location = new System.Drawing.Point(100, 17);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(72, 15);
			label6.TabIndex = 1;
			label6.Text = "Descrizione";
			// 
			// label5
			// 
			label5.AutoSize = true;
			label5.Location = new System.Drawing.Point(15, 17);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(47, 15);
			label5.TabIndex = 0;
			label5.Text = "Tasto #";
			// 
			// tabPage1
			// 
			tabPage1.BackColor = System.Drawing.SystemColors.Control;
			tabPage1.Controls.Add(label21);
			tabPage1.Controls.Add(comboQualityStream);
			tabPage1.Controls.Add(textStreamPort);
			tabPage1.Controls.Add(textStreamIP);
			tabPage1.Controls.Add(label29);
			tabPage1.Controls.Add(label28);
			tabPage1.Controls.Add(label27);
			tabPage1.Location = new System.Drawing.Point(4, 25);
			tabPage1.Name = "tabPage1";
			tabPage1.Padding = new System.Windows.Forms.Padding(3);
			tabPage1.Size = new System.Drawing.Size(708, 462);
			tabPage1.TabIndex = 3;
			tabPage1.Text = "Stream";
			// 
			// label21
			// 
			label21.AutoSize = true;
			label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label21.Location = new System.Drawing.Point(24, 146);
			label21.Name = "label21";
			label21.Size = new System.Drawing.Size(53, 17);
			label21.TabIndex = 72;
			label21.Text = "Qualità";
			// 
			// comboQualityStream
			// 
			comboQualityStream.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboQualityStream.FormattingEnabled = true;
			comboQualityStream.Location = new System.Drawing.Point(222, 143);
			comboQualityStream.Name = "comboQualityStream";
			comboQualityStream.Size = new System.Drawing.Size(131, 24);
			comboQualityStream.TabIndex = 71;
			// 
			// textStreamPort
			// 
			textStreamPort.Location = new System.Drawing.Point(222, 114);
			textStreamPort.Name = "textStreamPort";
			textStreamPort.Size = new System.Drawing.Size(69, 23);
			textStreamPort.TabIndex = 4;
			// 
			// textStreamIP
			// 
			textStreamIP.Location = new System.Drawing.Point(222, 85);
			textStreamIP.Name = "textStreamIP";
			textStreamIP.Size = new System.Drawing.Size(128, 23);
			textStreamIP.TabIndex = 3;
			textStreamIP.TextChanged += new System.EventHandler(textStreamIP_TextChanged_1);
			// 
			// label29
			// 
			label29.AutoSize = true;
			label29.Location = new System.Drawing.Point(24, 117);
			label29.Name = "label29";
			label29.Size = new System.Drawing.Size(141, 17);
			label29.TabIndex = 2;
			label29.Text = "Porta di destinazione";
			// 
			// label28
			// 
			label28.AutoSize = true;
			label28.Location = new System.Drawing.Point(24, 88);
			label28.Name = "label28";
			label28.Size = new System.Drawing.Size(175, 17);
			label28.TabIndex = 1;
			label28.Text = "Indirizzo IP di destinazione";
			// 
			// label27
			// 
			label27.ForeColor = System.Drawing.Color.Blue;
			label27.Location = new System.Drawing.Point(19, 17);
			label27.Name = "label27";
			label27.Size = new System.Drawing.Size(683, 65);
			label27.TabIndex = 0;
			label27.Text = resources.GetString("label27.Text");
			// 
			// tabPage4
			// 
			tabPage4.BackColor = System.Drawing.SystemColors.Control;
			tabPage4.Controls.Add(btnImporta);
			tabPage4.Controls.Add(btnEsporta);
			tabPage4.Controls.Add(cmdSalva);
			tabPage4.Controls.Add(btnModifica);
			tabPage4.Controls.Add(checkScheduling);
			tabPage4.Controls.Add(btnRimuovi);
			tabPage4.Controls.Add(btnAggiungi);
			tabPage4.Controls.Add(listSchedule);
			tabPage4.Controls.Add(label30);
			tabPage4.Location = new System.Drawing.Point(4, 25);
			tabPage4.Name = "tabPage4";
			tabPage4.Padding = new System.Windows.Forms.Padding(3);
			tabPage4.Size = new System.Drawing.Size(708, 462);
			tabPage4.TabIndex = 4;
			tabPage4.Text = "Scheduling";
			// 
			// btnImporta
			// 
			btnImporta.Location = new System.Drawing.Point(198, 365);
			btnImporta.Name = "btnImporta";
			btnImporta.Size = new System.Drawing.Size(92, 24);
			btnImporta.TabIndex = 10;
			btnImporta.Text = "Importa";
			btnImporta.UseVisualStyleBackColor = true;
			btnImporta.Click += new System.EventHandler(btnImporta_Click);
			// 
			// btnEsporta
			// 
			btnEsporta.Location = new System.Drawing.Point(105, 365);
			btnEsporta.Name = "btnEsporta";
			btnEsporta.Size = new System.Drawing.Size(92, 24);
			btnEsporta.TabIndex = 9;
			btnEsporta.Text = "Esporta";
			btnEsporta.UseVisualStyleBackColor = true;
			btnEsporta.Click += new System.EventHandler(btnEsporta_Click);
			// 
			// cmdSalva
			// 
			cmdSalva.Enabled = false;
			cmdSalva.Location = new System.Drawing.Point(608, 365);
			cmdSalva.Name = "cmdSalva";
			cmdSalva.Size = new System.Drawing.Size(94, 24);
			cmdSalva.TabIndex = 8;
			cmdSalva.Text = "Salva";
			cmdSalva.UseVisualStyleBackColor = true;
			cmdSalva.Click += new System.EventHandler(cmdSalva_Click);
			// 
			// btnModifica
			// 
			btnModifica.Enabled = false;
			btnModifica.Image = ((System.Drawing.Image)(resources.GetObject("btnModifica.Image")));
			btnModifica.Location = new System.Drawing.Point(56, 365);
			btnModifica.Name = "btnModifica";
			btnModifica.Size = new System.Drawing.Size(23, 24);
			btnModifica.TabIndex = 7;
			btnModifica.Text = "-";
			btnModifica.UseVisualStyleBackColor = true;
			btnModifica.Click += new System.EventHandler(btnModifica_Click);
			// 
			// checkScheduling
			// 
			checkScheduling.AutoSize = true;
			checkScheduling.Location = new System.Drawing.Point(17, 433);
			checkScheduling.Name = "checkScheduling";
			checkScheduling.Size = new System.Drawing.Size(233, 21);
			checkScheduling.TabIndex = 6;
			checkScheduling.Text = "Funzione di schedulazione attiva";
			checkScheduling.UseVisualStyleBackColor = true;
			checkScheduling.CheckedChanged += new System.EventHandler(checkScheduling_CheckedChanged);
			// 
			// btnRimuovi
			// 
			btnRimuovi.Enabled = false;
			btnRimuovi.Location = new System.Drawing.Point(31, 365);
			btnRimuovi.Name = "btnRimuovi";
			btnRimuovi.Size = new System.Drawing.Size(23, 24);
			btnRimuovi.TabIndex = 5;
			btnRimuovi.Text = "-";
			btnRimuovi.UseVisualStyleBackColor = true;
			btnRimuovi.Click += new System.EventHandler(btnRimuovi_Click);
			// 
			// btnAggiungi
			// 
			btnAggiungi.Location = new System.Drawing.Point(6, 365);
			btnAggiungi.Name = "btnAggiungi";
			btnAggiungi.Size = new System.Drawing.Size(23, 24);
			btnAggiungi.TabIndex = 4;
			btnAggiungi.Text = "+";
			btnAggiungi.UseVisualStyleBackColor = true;
			btnAggiungi.Click += new System.EventHandler(btnAggiungi_Click);
			// 
			// listSchedule
			// 
			listSchedule.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            columnHeader1,
            columnHeader2,
            columnHeader3,
            columnHeader4,
            columnHeader5,
            columnHeader6});
			listSchedule.HideSelection = false;
			listSchedule.Location = new System.Drawing.Point(6, 49);
			listSchedule.Name = "listSchedule";
			listSchedule.Size = new System.Drawing.Size(696, 310);
			listSchedule.TabIndex = 3;
			listSchedule.UseCompatibleStateImageBehavior = false;
			listSchedule.View = System.Windows.Forms.View.Details;
			listSchedule.SelectedIndexChanged += new System.EventHandler(listSchedule_SelectedIndexChanged);
			listSchedule.DoubleClick += new System.EventHandler(listSchedule_DoubleClick);
			// 
			// columnHeader1
			// 
			columnHeader1.Text = "Giorno";
			columnHeader1.Width = 80;
			// 
			// columnHeader2
			// 
			columnHeader2.Text = "Ora";
			columnHeader2.Width = 55;
			// 
			// columnHeader3
			// 
			columnHeader3.Text = "# Zona";
			columnHeader3.Width = 58;
			// 
			// columnHeader4
			// 
			columnHeader4.Text = "Messaggio audio";
			columnHeader4.Width = 483;
			// 
			// columnHeader5
			// 
			columnHeader5.Text = "R";
			columnHeader5.Width = 0;
			// 
			// columnHeader6
			// 
			columnHeader6.Text = "S";
			columnHeader6.Width = 0;
			// 
			// label30
			// 
			label30.AutoSize = true;
			label30.ForeColor = System.Drawing.Color.Blue;
			label30.Location = new System.Drawing.Point(6, 18);
			label30.Name = "label30";
			label30.Size = new System.Drawing.Size(481, 17);
			label30.TabIndex = 0;
			label30.Text = "La tabella permette di schedulare la riproduzione di messaggi in streaming.";
			// 
			// tabPage5
			// 
			tabPage5.BackColor = System.Drawing.SystemColors.Control;
			tabPage5.Controls.Add(btnSeq16);
			tabPage5.Controls.Add(btnSeq15);
			tabPage5.Controls.Add(btnSeq14);
			tabPage5.Controls.Add(btnSeq13);
			tabPage5.Controls.Add(btnSeq12);
			tabPage5.Controls.Add(btnSeq11);
			tabPage5.Controls.Add(btnSeq10);
			tabPage5.Controls.Add(textDescSeq16);
			tabPage5.Controls.Add(textDescSeq15);
			tabPage5.Controls.Add(textDescSeq14);
			tabPage5.Controls.Add(textDescSeq8);
			tabPage5.Controls.Add(textDescSeq7);
			tabPage5.Controls.Add(textDescSeq6);
			tabPage5.Controls.Add(textDescSeq13);
			tabPage5.Controls.Add(textDescSeq12);
			tabPage5.Controls.Add(textDescSeq11);
			tabPage5.Controls.Add(textDescSeq10);
			tabPage5.Controls.Add(textDescSeq5);
			tabPage5.Controls.Add(textDescSeq4);
			tabPage5.Controls.Add(textDescSeq3);
			tabPage5.Controls.Add(textDescSeq2);
			tabPage5.Controls.Add(label13);
			tabPage5.Controls.Add(label12);
			tabPage5.Controls.Add(textDescSeq9);
			tabPage5.Controls.Add(btnSeq9);
			tabPage5.Controls.Add(btnSeq8);
			tabPage5.Controls.Add(btnSeq7);
			tabPage5.Controls.Add(btnSeq6);
			tabPage5.Controls.Add(btnSeq5);
			tabPage5.Controls.Add(btnSeq4);
			tabPage5.Controls.Add(btnSeq3);
			tabPage5.Controls.Add(btnSeq2);
			tabPage5.Controls.Add(textDescSeq1);
			tabPage5.Controls.Add(label11);
			tabPage5.Controls.Add(label10);
			tabPage5.Controls.Add(btnSeq1);
			tabPage5.Controls.Add(label9);
			tabPage5.Location = new System.Drawing.Point(4, 25);
			tabPage5.Name = "tabPage5";
			tabPage5.Padding = new System.Windows.Forms.Padding(3);
			tabPage5.Size = new System.Drawing.Size(708, 462);
			tabPage5.TabIndex = 5;
			tabPage5.Text = "Sequenze audio";
			// 
			// btnSeq16
			// 
			btnSeq16.Location = new System.Drawing.Point(372, 359);
			btnSeq16.Name = "btnSeq16";
			btnSeq16.Size = new System.Drawing.Size(69, 33);
			btnSeq16.TabIndex = 36;
			btnSeq16.Text = "16";
			btnSeq16.UseVisualStyleBackColor = true;
			btnSeq16.Click += new System.EventHandler(btnSeq_Click);
			// 
			// btnSeq15
			// 
			btnSeq15.Location = new System.Drawing.Point(372, 320);
			btnSeq15.Name = "btnSeq15";
			btnSeq15.Size = new System.Drawing.Size(69, 33);
			btnSeq15.TabIndex = 35;
			btnSeq15.Text = "15";
			btnSeq15.UseVisualStyleBackColor = true;
			btnSeq15.Click += new System.EventHandler(btnSeq_Click);
			// 
			// btnSeq14
			// 
			btnSeq14.Location = new System.Drawing.Point(372, 281);
			btnSeq14.Name = "btnSeq14";
			btnSeq14.Size = new System.Drawing.Size(69, 33);
			btnSeq14.TabIndex = 34;
			btnSeq14.Text = "14";
			btnSeq14.UseVisualStyleBackColor = true;
			btnSeq14.Click += new System.EventHandler(btnSeq_Click);
			// 
			// btnSeq13
			// 
			btnSeq13.Location = new System.Drawing.Point(372, 242);
			btnSeq13.Name = "btnSeq13";
			btnSeq13.Size = new System.Drawing.Size(69, 33);
			btnSeq13.TabIndex = 33;
			btnSeq13.Text = "13";
			btnSeq13.UseVisualStyleBackColor = true;
			btnSeq13.Click += new System.EventHandler(btnSeq_Click);
			// 
			// btnSeq12
			// 
			btnSeq12.Location = new System.Drawing.Point(372, 203);
			btnSeq12.Name = "btnSeq12";
			btnSeq12.Size = new System.Drawing.Size(69, 33);
			btnSeq12.TabIndex = 32;
			btnSeq12.Text = "12";
			btnSeq12.UseVisualStyleBackColor = true;
			btnSeq12.Click += new System.EventHandler(btnSeq_Click);
			// 
			// btnSeq11
			// 
			btnSeq11.Location = new System.Drawing.Point(372, 164);
			btnSeq11.Name = "btnSeq11";
			btnSeq11.Size = new System.Drawing.Size(69, 33);
			btnSeq11.TabIndex = 31;
			btnSeq11.Text = "11";
			btnSeq11.UseVisualStyleBackColor = true;
			btnSeq11.Click += new System.EventHandler(btnSeq_Click);
			// 
			// btnSeq10
			// 
			btnSeq10.Location = new System.Drawing.Point(372, 125);
			btnSeq10.Name = "btnSeq10";
			btnSeq10.Size = new System.Drawing.Size(69, 33);
			btnSeq10.TabIndex = 30;
			btnSeq10.Text = "10";
			btnSeq10.UseVisualStyleBackColor = true;
			btnSeq10.Click += new System.EventHandler(btnSeq_Click);
			// 
			// textDescSeq16
			// 
			textDescSeq16.Enabled = false;
			textDescSeq16.Location = new System.Drawing.Point(447, 364);
			textDescSeq16.Name = "textDescSeq16";
			textDescSeq16.Size = new System.Drawing.Size(222, 23);
			textDescSeq16.TabIndex = 29;
			// 
			// textDescSeq15
			// 
			textDescSeq15.Enabled = false;
			textDescSeq15.Location = new System.Drawing.Point(447, 325);
			textDescSeq15.Name = "textDescSeq15";
			textDescSeq15.Size = new System.Drawing.Size(222, 23);
			textDescSeq15.TabIndex = 28;
			// 
			// textDescSeq14
			// 
			textDescSeq14.Enabled = false;
			textDescSeq14.Location = new System.Drawing.Point(447, 286);
			textDescSeq14.Name = "textDescSeq14";
			textDescSeq14.Size = new System.Drawing.Size(222, 23);
			textDescSeq14.TabIndex = 27;
			// 
			// textDescSeq8
			// 
			textDescSeq8.Enabled = false;
			textDescSeq8.Location = new System.Drawing.Point(114, 364);
			textDescSeq8.Name = "textDescSeq8";
			textDescSeq8.Size = new System.Drawing.Size(222, 23);
			textDescSeq8.TabIndex = 26;
			// 
			// textDescSeq7
			// 
			textDescSeq7.Enabled = false;
			textDescSeq7.Location = new System.Drawing.Point(114, 325);
			textDescSeq7.Name = "textDescSeq7";
			textDescSeq7.Size = new System.Drawing.Size(222, 23);
			textDescSeq7.TabIndex = 25;
			// 
			// textDescSeq6
			// 
			textDescSeq6.Enabled = false;
			textDescSeq6.Location = new System.Drawing.Point(114, 286);
			textDescSeq6.Name = "textDescSeq6";
			textDescSeq6.Size = new System.Drawing.Size(222, 23);
			textDescSeq6.TabIndex = 24;
			// 
			// textDescSeq13
			// 
			textDescSeq13.Enabled = false;
			textDescSeq13.Location = new System.Drawing.Point(447, 247);
			textDescSeq13.Name = "textDescSeq13";
			textDescSeq13.Size = new System.Drawing.Size(222, 23);
			textDescSeq13.TabIndex = 23;
			// 
			// textDescSeq12
			// 
			textDescSeq12.Enabled = false;
			textDescSeq12.Location = new System.Drawing.Point(447, 208);
			textDescSeq12.Name = "textDescSeq12";
			textDescSeq12.Size = new System.Drawing.Size(222, 23);
			textDescSeq12.TabIndex = 22;
			// 
			// textDescSeq11
			// 
			textDescSeq11.Enabled = false;
			textDescSeq11.Location = new System.Drawing.Point(447, 169);
			textDescSeq11.Name = "textDescSeq11";
			textDescSeq11.Size = new System.Drawing.Size(222, 23);
			textDescSeq11.TabIndex = 21;
			// 
			// textDescSeq10
			// 
			textDescSeq10.Enabled = false;
			textDescSeq10.Location = new System.Drawing.Point(447, 130);
			textDescSeq10.Name = "textDescSeq10";
			textDescSeq10.Size = new System.Drawing.Size(222, 23);
			textDescSeq10.TabIndex = 20;
			// 
			// textDescSeq5
			// 
			textDescSeq5.Enabled = false;
			textDescSeq5.Location = new System.Drawing.Point(114, 247);
			textDescSeq5.Name = "textDescSeq5";
			textDescSeq5.Size = new System.Drawing.Size(222, 23);
			textDescSeq5.TabIndex = 19;
			// 
			// textDescSeq4
			// 
			textDescSeq4.Enabled = false;
			textDescSeq4.Location = new System.Drawing.Point(114, 208);
			textDescSeq4.Name = "textDescSeq4";
			textDescSeq4.Size = new System.Drawing.Size(222, 23);
			textDescSeq4.TabIndex = 18;
			// 
			// textDescSeq3
			// 
			textDescSeq3.Enabled = false;
			textDescSeq3.Location = new System.Drawing.Point(114, 169);
			textDescSeq3.Name = "textDescSeq3";
			textDescSeq3.Size = new System.Drawing.Size(222, 23);
			textDescSeq3.TabIndex = 17;
			// 
			// textDescSeq2
			// 
			textDescSeq2.Enabled = false;
			textDescSeq2.Location = new System.Drawing.Point(114, 130);
			textDescSeq2.Name = "textDescSeq2";
			textDescSeq2.Size = new System.Drawing.Size(222, 23);
			textDescSeq2.TabIndex = 16;
			// 
			// label13
			// 
			label13.AutoSize = true;
			label13.Location = new System.Drawing.Point(444, 61);
			label13.Name = "label13";
			label13.Size = new System.Drawing.Size(82, 17);
			label13.TabIndex = 15;
			label13.Text = "Descrizione";
			// 
			// label12
			// 
			label12.AutoSize = true;
			label12.Location = new System.Drawing.Point(369, 61);
			label12.Name = "label12";
			label12.Size = new System.Drawing.Size(72, 17);
			label12.TabIndex = 14;
			label12.Text = "Sequenza";
			// 
			// textDescSeq9
			// 
			textDescSeq9.Enabled = false;
			textDescSeq9.Location = new System.Drawing.Point(447, 91);
			textDescSeq9.Name = "textDescSeq9";
			textDescSeq9.Size = new System.Drawing.Size(222, 23);
			textDescSeq9.TabIndex = 13;
			// 
			// btnSeq9
			// 
			btnSeq9.Location = new System.Drawing.Point(372, 86);
			btnSeq9.Name = "btnSeq9";
			btnSeq9.Size = new System.Drawing.Size(69, 33);
			btnSeq9.TabIndex = 12;
			btnSeq9.Text = "9";
			btnSeq9.UseVisualStyleBackColor = true;
			btnSeq9.Click += new System.EventHandler(btnSeq_Click);
			// 
			// btnSeq8
			// 
			btnSeq8.Location = new System.Drawing.Point(39, 359);
			btnSeq8.Name = "btnSeq8";
			btnSeq8.Size = new System.Drawing.Size(69, 33);
			btnSeq8.TabIndex = 11;
			btnSeq8.Text = "8";
			btnSeq8.UseVisualStyleBackColor = true;
			btnSeq8.Click += new System.EventHandler(btnSeq_Click);
			// 
			// btnSeq7
			// 
			btnSeq7.Location = new System.Drawing.Point(39, 320);
			btnSeq7.Name = "btnSeq7";
			btnSeq7.Size = new System.Drawing.Size(69, 33);
			btnSeq7.TabIndex = 10;
			btnSeq7.Text = "7";
			btnSeq7.UseVisualStyleBackColor = true;
			btnSeq7.Click += new System.EventHandler(btnSeq_Click);
			// 
			// btnSeq6
			// 
			btnSeq6.Location = new System.Drawing.Point(39, 281);
			btnSeq6.Name = "btnSeq6";
			btnSeq6.Size = new System.Drawing.Size(69, 33);
			btnSeq6.TabIndex = 9;
			btnSeq6.Text = "6";
			btnSeq6.UseVisualStyleBackColor = true;
			btnSeq6.Click += new System.EventHandler(btnSeq_Click);
			// 
			// btnSeq5
			// 
			btnSeq5.Location = new System.Drawing.Point(39, 242);
			btnSeq5.Name = "btnSeq5";
			btnSeq5.Size = new System.Drawing.Size(69, 33);
			btnSeq5.TabIndex = 8;
			btnSeq5.Text = "5";
			btnSeq5.UseVisualStyleBackColor = true;
			btnSeq5.Click += new System.EventHandler(btnSeq_Click);
			// 
			// btnSeq4
			// 
			btnSeq4.Location = new System.Drawing.Point(39, 203);
			btnSeq4.Name = "btnSeq4";
			btnSeq4.Size = new System.Drawing.Size(69, 33);
			btnSeq4.TabIndex = 7;
			btnSeq4.Text = "4";
			btnSeq4.UseVisualStyleBackColor = true;
			btnSeq4.Click += new System.EventHandler(btnSeq_Click);
			// 
			// btnSeq3
			// 
			btnSeq3.Location = new System.Drawing.Point(39, 164);
			btnSeq3.Name = "btnSeq3";
			btnSeq3.Size = new System.Drawing.Size(69, 33);
			btnSeq3.TabIndex = 6;
			btnSeq3.Text = "3";
			btnSeq3.UseVisualStyleBackColor = true;
			btnSeq3.Click += new System.EventHandler(btnSeq_Click);
			// 
			// btnSeq2
			// 
			btnSeq2.Location = new System.Drawing.Point(39, 125);
			btnSeq2.Name = "btnSeq2";
			btnSeq2.Size = new System.Drawing.Size(69, 33);
			btnSeq2.TabIndex = 5;
			btnSeq2.Text = "2";
			btnSeq2.UseVisualStyleBackColor = true;
			btnSeq2.Click += new System.EventHandler(btnSeq_Click);
			// 
			// textDescSeq1
			// 
			textDescSeq1.Enabled = false;
			textDescSeq1.Location = new System.Drawing.Point(114, 91);
			textDescSeq1.Name = "textDescSeq1";
			textDescSeq1.Size = new System.Drawing.Size(222, 23);
			textDescSeq1.TabIndex = 4;
			// 
			// label11
			// 
			label11.AutoSize = true;
			label11.Location = new System.Drawing.Point(114, 61);
			label11.Name = "label11";
			label11.Size = new System.Drawing.Size(82, 17);
			label11.TabIndex = 3;
			label11.Text = "Descrizione";
			// 
			// label10
			// 
			label10.AutoSize = true;
			label10.Location = new System.Drawing.Point(36, 61);
			label10.Name = "label10";
			label10.Size = new System.Drawing.Size(72, 17);
			label10.TabIndex = 2;
			label10.Text = "Sequenza";
			// 
			// btnSeq1
			// 
			btnSeq1.Location = new System.Drawing.Point(39, 86);
			btnSeq1.Name = "btnSeq1";
			btnSeq1.Size = new System.Drawing.Size(69, 33);
			btnSeq1.TabIndex = 1;
			btnSeq1.Text = "1";
			btnSeq1.UseVisualStyleBackColor = true;
			btnSeq1.Click += new System.EventHandler(btnSeq_Click);
			// 
			// label9
			// 
			label9.ForeColor = System.Drawing.Color.Blue;
			label9.Location = new System.Drawing.Point(27, 13);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(654, 48);
			label9.TabIndex = 0;
			label9.Text = "Nelle sequenze audio è possibile inserire uno o più messaggi da riprodurre \"al volo\"";
			// 
			// tabPage6
			// 
			tabPage6.BackColor = System.Drawing.SystemColors.Control;
			tabPage6.Controls.Add(label39);
			tabPage6.Controls.Add(checkIconaMenu);
			tabPage6.Controls.Add(buttonTest8);
			tabPage6.Controls.Add(buttonTest7);
			tabPage6.Controls.Add(buttonTest6);
			tabPage6.Controls.Add(buttonTest5);
			tabPage6.Controls.Add(buttonTest4);
			tabPage6.Controls.Add(buttonTest3);
			tabPage6.Controls.Add(buttonTest2);
			tabPage6.Controls.Add(buttonTest1);
			tabPage6.Controls.Add(label38);
			tabPage6.Controls.Add(comboPulZona8);
			tabPage6.Controls.Add(comboPulZona7);
			tabPage6.Controls.Add(comboPulZona6);
			tabPage6.Controls.Add(comboPulZona5);
			tabPage6.Controls.Add(comboPulZona4);
			tabPage6.Controls.Add(comboPulZona3);
			tabPage6.Controls.Add(comboPulZona2);
			tabPage6.Controls.Add(comboPulZona1);
			tabPage6.Controls.Add(label37);
			tabPage6.Controls.Add(numericPulRip8);
			tabPage6.Controls.Add(numericPulRip7);
			tabPage6.Controls.Add(numericPulRip6);
			tabPage6.Controls.Add(numericPulRip5);
			tabPage6.Controls.Add(numericPulRip4);
			tabPage6.Controls.Add(numericPulRip3);
			tabPage6.Controls.Add(numericPulRip2);
			tabPage6.Controls.Add(numericPulRip1);
			tabPage6.Controls.Add(buttonPulMsg8);
			tabPage6.Controls.Add(buttonPulMsg7);
			tabPage6.Controls.Add(buttonPulMsg6);
			tabPage6.Controls.Add(buttonPulMsg5);
			tabPage6.Controls.Add(buttonPulMsg4);
			tabPage6.Controls.Add(buttonPulMsg3);
			tabPage6.Controls.Add(buttonPulMsg2);
			tabPage6.Controls.Add(label36);
			tabPage6.Controls.Add(buttonPulMsg1);
			tabPage6.Controls.Add(textPulDesc8);
			tabPage6.Controls.Add(textPulDesc7);
			tabPage6.Controls.Add(textPulDesc6);
			tabPage6.Controls.Add(textPulDesc5);
			tabPage6.Controls.Add(textPulDesc4);
			tabPage6.Controls.Add(textPulDesc3);
			tabPage6.Controls.Add(textPulDesc2);
			tabPage6.Controls.Add(textPulDesc1);
			tabPage6.Controls.Add(label35);
			tabPage6.Controls.Add(textPulMessaggio8);
			tabPage6.Controls.Add(textPulMessaggio7);
			tabPage6.Controls.Add(textPulMessaggio6);
			tabPage6.Controls.Add(textPulMessaggio5);
			tabPage6.Controls.Add(textPulMessaggio4);
			tabPage6.Controls.Add(textPulMessaggio3);
			tabPage6.Controls.Add(textPulMessaggio2);
			tabPage6.Controls.Add(button1);
			tabPage6.Controls.Add(button2);
			tabPage6.Controls.Add(button3);
			tabPage6.Controls.Add(button4);
			tabPage6.Controls.Add(button5);
			tabPage6.Controls.Add(button6);
			tabPage6.Controls.Add(button7);
			tabPage6.Controls.Add(textPulMessaggio1);
			tabPage6.Controls.Add(label23);
			tabPage6.Controls.Add(label24);
			tabPage6.Controls.Add(button8);
			tabPage6.Controls.Add(label22);
			tabPage6.Location = new System.Drawing.Point(4, 25);
			tabPage6.Name = "tabPage6";
			tabPage6.Size = new System.Drawing.Size(708, 462);
			tabPage6.TabIndex = 6;
			tabPage6.Text = "Pulsanti";
			tabPage6.Click += new System.EventHandler(tabPage6_Click);
			// 
			// label39
			// 
			label39.Location = new System.Drawing.Point(523, 22);
			label39.Name = "label39";
			label39.Size = new System.Drawing.Size(167, 17);
			label39.TabIndex = 98;
			label39.Text = "(...)";
			label39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// checkIconaMenu
			// 
			checkIconaMenu.AutoSize = true;
			checkIconaMenu.Location = new System.Drawing.Point(14, 428);
			checkIconaMenu.Name = "checkIconaMenu";
			checkIconaMenu.Size = new System.Drawing.Size(224, 21);
			checkIconaMenu.TabIndex = 97;
			checkIconaMenu.Text = "Visualizza icona su barra menu";
			checkIconaMenu.UseVisualStyleBackColor = true;
			// 
			// buttonTest8
			// 
			buttonTest8.Location = new System.Drawing.Point(661, 368);
			buttonTest8.Name = "buttonTest8";
			buttonTest8.Size = new System.Drawing.Size(29, 25);
			buttonTest8.TabIndex = 96;
			buttonTest8.Tag = "8";
			buttonTest8.Text = "8";
			buttonTest8.UseVisualStyleBackColor = true;
			buttonTest8.Click += new System.EventHandler(buttonTest1_Click);
			// 
			// buttonTest7
			// 
			buttonTest7.Location = new System.Drawing.Point(661, 330);
			buttonTest7.Name = "buttonTest7";
			buttonTest7.Size = new System.Drawing.Size(29, 25);
			buttonTest7.TabIndex = 95;
			buttonTest7.Tag = "7";
			buttonTest7.Text = "7";
			buttonTest7.UseVisualStyleBackColor = true;
			buttonTest7.Click += new System.EventHandler(buttonTest1_Click);
			// 
			// buttonTest6
			// 
			buttonTest6.Location = new System.Drawing.Point(661, 290);
			buttonTest6.Name = "buttonTest6";
			buttonTest6.Size = new System.Drawing.Size(29, 25);
			buttonTest6.TabIndex = 94;
			buttonTest6.Tag = "6";
			buttonTest6.Text = "6";
			buttonTest6.UseVisualStyleBackColor = true;
			buttonTest6.Click += new System.EventHandler(buttonTest1_Click);
			// 
			// buttonTest5
			// 
			buttonTest5.Location = new System.Drawing.Point(661, 251);
			buttonTest5.Name = "buttonTest5";
			buttonTest5.Size = new System.Drawing.Size(29, 25);
			buttonTest5.TabIndex = 93;
			buttonTest5.Tag = "5";
			buttonTest5.Text = "5";
			buttonTest5.UseVisualStyleBackColor = true;
			buttonTest5.Click += new System.EventHandler(buttonTest1_Click);
			// 
			// buttonTest4
			// 
			buttonTest4.Location = new System.Drawing.Point(661, 212);
			buttonTest4.Name = "buttonTest4";
			buttonTest4.Size = new System.Drawing.Size(29, 25);
			buttonTest4.TabIndex = 92;
			buttonTest4.Tag = "4";
			buttonTest4.Text = "4";
			buttonTest4.UseVisualStyleBackColor = true;
			buttonTest4.Click += new System.EventHandler(buttonTest1_Click);
			// 
			// buttonTest3
			// 
			buttonTest3.Location = new System.Drawing.Point(661, 174);
			buttonTest3.Name = "buttonTest3";
			buttonTest3.Size = new System.Drawing.Size(29, 25);
			buttonTest3.TabIndex = 91;
			buttonTest3.Tag = "3";
			buttonTest3.Text = "3";
			buttonTest3.UseVisualStyleBackColor = true;
			buttonTest3.Click += new System.EventHandler(buttonTest1_Click);
			// 
			// buttonTest2
			// 
			buttonTest2.Location = new System.Drawing.Point(661, 134);
			buttonTest2.Name = "buttonTest2";
			buttonTest2.Size = new System.Drawing.Size(29, 25);
			buttonTest2.TabIndex = 90;
			buttonTest2.Tag = "2";
			buttonTest2.Text = "2";
			buttonTest2.UseVisualStyleBackColor = true;
			buttonTest2.Click += new System.EventHandler(buttonTest1_Click);
			// 
			// buttonTest1
			// 
			buttonTest1.BackColor = System.Drawing.SystemColors.ControlLight;
			buttonTest1.Location = new System.Drawing.Point(661, 95);
			buttonTest1.Name = "buttonTest1";
			buttonTest1.Size = new System.Drawing.Size(29, 25);
			buttonTest1.TabIndex = 89;
			buttonTest1.Tag = "1";
			buttonTest1.Text = "1";
			buttonTest1.UseVisualStyleBackColor = false;
			buttonTest1.Click += new System.EventHandler(buttonTest1_Click);
			// 
			// label38
			// 
			label38.AutoSize = true;
			label38.Location = new System.Drawing.Point(658, 67);
			label38.Name = "label38";
			label38.Size = new System.Drawing.Size(36, 17);
			label38.TabIndex = 88;
			label38.Text = "Test";
			// 
			// comboPulZona8
			// 
			comboPulZona8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboPulZona8.DropDownWidth = 250;
			comboPulZona8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			comboPulZona8.FormattingEnabled = true;
			comboPulZona8.IntegralHeight = false;
			comboPulZona8.Location = new System.Drawing.Point(445, 370);
			comboPulZona8.MaxDropDownItems = 16;
			comboPulZona8.Name = "comboPulZona8";
			comboPulZona8.Size = new System.Drawing.Size(150, 24);
			comboPulZona8.TabIndex = 87;
			// 
			// comboPulZona7
			// 
			comboPulZona7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboPulZona7.DropDownWidth = 250;
			comboPulZona7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			comboPulZona7.FormattingEnabled = true;
			comboPulZona7.IntegralHeight = false;
			comboPulZona7.Location = new System.Drawing.Point(445, 331);
			comboPulZona7.MaxDropDownItems = 16;
			comboPulZona7.Name = "comboPulZona7";
			comboPulZona7.Size = new System.Drawing.Size(150, 24);
			comboPulZona7.TabIndex = 86;
			// 
			// comboPulZona6
			// 
			comboPulZona6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboPulZona6.DropDownWidth = 250;
			comboPulZona6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			comboPulZona6.FormattingEnabled = true;
			comboPulZona6.IntegralHeight = false;
			comboPulZona6.Location = new System.Drawing.Point(445, 291);
			comboPulZona6.MaxDropDownItems = 16;
			comboPulZona6.Name = "comboPulZona6";
			comboPulZona6.Size = new System.Drawing.Size(150, 24);
			comboPulZona6.TabIndex = 85;
			// 
			// comboPulZona5
			// 
			comboPulZona5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboPulZona5.DropDownWidth = 250;
			comboPulZona5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			comboPulZona5.FormattingEnabled = true;
			comboPulZona5.IntegralHeight = false;
			comboPulZona5.Location = new System.Drawing.Point(445, 253);
			comboPulZona5.MaxDropDownItems = 16;
			comboPulZona5.Name = "comboPulZona5";
			comboPulZona5.Size = new System.Drawing.Size(150, 24);
			comboPulZona5.TabIndex = 84;
			// 
			// comboPulZona4
			// 
			comboPulZona4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboPulZona4.DropDownWidth = 250;
			comboPulZona4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			comboPulZona4.FormattingEnabled = true;
			comboPulZona4.IntegralHeight = false;
			comboPulZona4.Location = new System.Drawing.Point(445, 214);
			comboPulZona4.MaxDropDownItems = 16;
			comboPulZona4.Name = "comboPulZona4";
			comboPulZona4.Size = new System.Drawing.Size(150, 24);
			comboPulZona4.TabIndex = 83;
			// 
			// comboPulZona3
			// 
			comboPulZona3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboPulZona3.DropDownWidth = 250;
			comboPulZona3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			comboPulZona3.FormattingEnabled = true;
			comboPulZona3.IntegralHeight = false;
			comboPulZona3.Location = new System.Drawing.Point(445, 175);
			comboPulZona3.MaxDropDownItems = 16;
			comboPulZona3.Name = "comboPulZona3";
			comboPulZona3.Size = new System.Drawing.Size(150, 24);
			comboPulZona3.TabIndex = 82;
			// 
			// comboPulZona2
			// 
			comboPulZona2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboPulZona2.DropDownWidth = 250;
			comboPulZona2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			comboPulZona2.FormattingEnabled = true;
			comboPulZona2.IntegralHeight = false;
			comboPulZona2.Location = new System.Drawing.Point(445, 136);
			comboPulZona2.MaxDropDownItems = 16;
			comboPulZona2.Name = "comboPulZona2";
			comboPulZona2.Size = new System.Drawing.Size(150, 24);
			comboPulZona2.TabIndex = 81;
			// 
			// comboPulZona1
			// 
			comboPulZona1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboPulZona1.DropDownWidth = 250;
			comboPulZona1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			comboPulZona1.FormattingEnabled = true;
			comboPulZona1.IntegralHeight = false;
			comboPulZona1.Location = new System.Drawing.Point(445, 97);
			comboPulZona1.MaxDropDownItems = 16;
			comboPulZona1.Name = "comboPulZona1";
			comboPulZona1.Size = new System.Drawing.Size(150, 24);
			comboPulZona1.TabIndex = 80;
			// 
			// label37
			// 
			label37.AutoSize = true;
			label37.Location = new System.Drawing.Point(446, 67);
			label37.Name = "label37";
			label37.Size = new System.Drawing.Size(41, 17);
			label37.TabIndex = 79;
			label37.Text = "Zona";
			// 
			// numericPulRip8
			// 
			numericPulRip8.Location = new System.Drawing.Point(601, 370);
			numericPulRip8.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			numericPulRip8.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			numericPulRip8.Name = "numericPulRip8";
			numericPulRip8.Size = new System.Drawing.Size(50, 23);
			numericPulRip8.TabIndex = 78;
			numericPulRip8.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// numericPulRip7
			// 
			numericPulRip7.Location = new System.Drawing.Point(601, 331);
			numericPulRip7.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			numericPulRip7.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			numericPulRip7.Name = "numericPulRip7";
			numericPulRip7.Size = new System.Drawing.Size(50, 23);
			numericPulRip7.TabIndex = 77;
			numericPulRip7.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// numericPulRip6
			// 
			numericPulRip6.Location = new System.Drawing.Point(601, 292);
			numericPulRip6.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			numericPulRip6.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			numericPulRip6.Name = "numericPulRip6";
			numericPulRip6.Size = new System.Drawing.Size(50, 23);
			numericPulRip6.TabIndex = 76;
			numericPulRip6.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// numericPulRip5
			// 
			numericPulRip5.Location = new System.Drawing.Point(601, 253);
			numericPulRip5.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			numericPulRip5.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			numericPulRip5.Name = "numericPulRip5";
			numericPulRip5.Size = new System.Drawing.Size(50, 23);
			numericPulRip5.TabIndex = 75;
			numericPulRip5.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// numericPulRip4
			// 
			numericPulRip4.Location = new System.Drawing.Point(601, 214);
			numericPulRip4.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			numericPulRip4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			numericPulRip4.Name = "numericPulRip4";
			numericPulRip4.Size = new System.Drawing.Size(50, 23);
			numericPulRip4.TabIndex = 74;
			numericPulRip4.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// numericPulRip3
			// 
			numericPulRip3.Location = new System.Drawing.Point(601, 175);
			numericPulRip3.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			numericPulRip3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			numericPulRip3.Name = "numericPulRip3";
			numericPulRip3.Size = new System.Drawing.Size(50, 23);
			numericPulRip3.TabIndex = 73;
			numericPulRip3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// numericPulRip2
			// 
			numericPulRip2.Location = new System.Drawing.Point(601, 136);
			numericPulRip2.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			numericPulRip2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			numericPulRip2.Name = "numericPulRip2";
			numericPulRip2.Size = new System.Drawing.Size(50, 23);
			numericPulRip2.TabIndex = 72;
			numericPulRip2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// numericPulRip1
			// 
			numericPulRip1.Location = new System.Drawing.Point(599, 97);
			numericPulRip1.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			numericPulRip1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			numericPulRip1.Name = "numericPulRip1";
			numericPulRip1.Size = new System.Drawing.Size(50, 23);
			numericPulRip1.TabIndex = 71;
			numericPulRip1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// buttonPulMsg8
			// 
			buttonPulMsg8.Location = new System.Drawing.Point(281, 370);
			buttonPulMsg8.Name = "buttonPulMsg8";
			buttonPulMsg8.Size = new System.Drawing.Size(34, 23);
			buttonPulMsg8.TabIndex = 62;
			buttonPulMsg8.Tag = "8";
			buttonPulMsg8.Text = "...";
			buttonPulMsg8.UseVisualStyleBackColor = true;
			buttonPulMsg8.Click += new System.EventHandler(buttonPulMsg_Click);
			// 
			// buttonPulMsg7
			// 
			buttonPulMsg7.Location = new System.Drawing.Point(281, 331);
			buttonPulMsg7.Name = "buttonPulMsg7";
			buttonPulMsg7.Size = new System.Drawing.Size(34, 23);
			buttonPulMsg7.TabIndex = 61;
			buttonPulMsg7.Tag = "7";
			buttonPulMsg7.Text = "...";
			buttonPulMsg7.UseVisualStyleBackColor = true;
			buttonPulMsg7.Click += new System.EventHandler(buttonPulMsg_Click);
			// 
			// buttonPulMsg6
			// 
			buttonPulMsg6.Location = new System.Drawing.Point(281, 292);
			buttonPulMsg6.Name = "buttonPulMsg6";
			buttonPulMsg6.Size = new System.Drawing.Size(34, 23);
			buttonPulMsg6.TabIndex = 60;
			buttonPulMsg6.Tag = "6";
			buttonPulMsg6.Text = "...";
			buttonPulMsg6.UseVisualStyleBackColor = true;
			buttonPulMsg6.Click += new System.EventHandler(buttonPulMsg_Click);
			// 
			// buttonPulMsg5
			// 
			buttonPulMsg5.Location = new System.Drawing.Point(281, 253);
			buttonPulMsg5.Name = "buttonPulMsg5";
			buttonPulMsg5.Size = new System.Drawing.Size(34, 23);
			buttonPulMsg5.TabIndex = 59;
			buttonPulMsg5.Tag = "5";
			buttonPulMsg5.Text = "...";
			buttonPulMsg5.UseVisualStyleBackColor = true;
			buttonPulMsg5.Click += new System.EventHandler(buttonPulMsg_Click);
			// 
			// buttonPulMsg4
			// 
			buttonPulMsg4.Location = new System.Drawing.Point(281, 214);
			buttonPulMsg4.Name = "buttonPulMsg4";
			buttonPulMsg4.Size = new System.Drawing.Size(34, 23);
			buttonPulMsg4.TabIndex = 58;
			buttonPulMsg4.Tag = "4";
			buttonPulMsg4.Text = "...";
			buttonPulMsg4.UseVisualStyleBackColor = true;
			buttonPulMsg4.Click += new System.EventHandler(buttonPulMsg_Click);
			// 
			// buttonPulMsg3
			// 
			buttonPulMsg3.Location = new System.Drawing.Point(281, 175);
			buttonPulMsg3.Name = "buttonPulMsg3";
			buttonPulMsg3.Size = new System.Drawing.Size(34, 23);
			buttonPulMsg3.TabIndex = 57;
			buttonPulMsg3.Tag = "3";
			buttonPulMsg3.Text = "...";
			buttonPulMsg3.UseVisualStyleBackColor = true;
			buttonPulMsg3.Click += new System.EventHandler(buttonPulMsg_Click);
			// 
			// buttonPulMsg2
			// 
			buttonPulMsg2.Location = new System.Drawing.Point(281, 136);
			buttonPulMsg2.Name = "buttonPulMsg2";
			buttonPulMsg2.Size = new System.Drawing.Size(34, 23);
			buttonPulMsg2.TabIndex = 56;
			buttonPulMsg2.Tag = "2";
			buttonPulMsg2.Text = "...";
			buttonPulMsg2.UseVisualStyleBackColor = true;
			buttonPulMsg2.Click += new System.EventHandler(buttonPulMsg_Click);
			// 
			// label36
			// 
			label36.AutoSize = true;
			label36.Location = new System.Drawing.Point(596, 67);
			label36.Name = "label36";
			label36.Size = new System.Drawing.Size(33, 17);
			label36.TabIndex = 55;
			label36.Text = "Rip.";
			// 
			// buttonPulMsg1
			// 
			buttonPulMsg1.Location = new System.Drawing.Point(281, 97);
			buttonPulMsg1.Name = "buttonPulMsg1";
			buttonPulMsg1.Size = new System.Drawing.Size(34, 23);
			buttonPulMsg1.TabIndex = 54;
			buttonPulMsg1.Tag = "1";
			buttonPulMsg1.Text = "...";
			buttonPulMsg1.UseVisualStyleBackColor = true;
			buttonPulMsg1.Click += new System.EventHandler(buttonPulMsg_Click);
			// 
			// textPulDesc8
			// 
			textPulDesc8.Location = new System.Drawing.Point(323, 370);
			textPulDesc8.MaxLength = 50;
			textPulDesc8.Name = "textPulDesc8";
			textPulDesc8.Size = new System.Drawing.Size(116, 23);
			textPulDesc8.TabIndex = 53;
			// 
			// textPulDesc7
			// 
			textPulDesc7.Location = new System.Drawing.Point(323, 331);
			textPulDesc7.MaxLength = 50;
			textPulDesc7.Name = "textPulDesc7";
			textPulDesc7.Size = new System.Drawing.Size(116, 23);
			textPulDesc7.TabIndex = 52;
			// 
			// textPulDesc6
			// 
			textPulDesc6.Location = new System.Drawing.Point(323, 292);
			textPulDesc6.MaxLength = 50;
			textPulDesc6.Name = "textPulDesc6";
			textPulDesc6.Size = new System.Drawing.Size(116, 23);
			textPulDesc6.TabIndex = 51;
			// 
			// textPulDesc5
			// 
			textPulDesc5.Location = new System.Drawing.Point(323, 253);
			textPulDesc5.MaxLength = 50;
			textPulDesc5.Name = "textPulDesc5";
			textPulDesc5.Size = new System.Drawing.Size(116, 23);
			textPulDesc5.TabIndex = 50;
			// 
			// textPulDesc4
			// 
			textPulDesc4.Location = new System.Drawing.Point(323, 214);
			textPulDesc4.MaxLength = 50;
			textPulDesc4.Name = "textPulDesc4";
			textPulDesc4.Size = new System.Drawing.Size(116, 23);
			textPulDesc4.TabIndex = 49;
			// 
			// textPulDesc3
			// 
			textPulDesc3.Location = new System.Drawing.Point(323, 175);
			textPulDesc3.MaxLength = 50;
			textPulDesc3.Name = "textPulDesc3";
			textPulDesc3.Size = new System.Drawing.Size(116, 23);
			textPulDesc3.TabIndex = 48;
			// 
			// textPulDesc2
			// 
			textPulDesc2.Location = new System.Drawing.Point(323, 136);
			textPulDesc2.MaxLength = 50;
			textPulDesc2.Name = "textPulDesc2";
			textPulDesc2.Size = new System.Drawing.Size(116, 23);
			textPulDesc2.TabIndex = 47;
			// 
			// textPulDesc1
			// 
			textPulDesc1.Location = new System.Drawing.Point(323, 97);
			textPulDesc1.MaxLength = 50;
			textPulDesc1.Name = "textPulDesc1";
			textPulDesc1.Size = new System.Drawing.Size(116, 23);
			textPulDesc1.TabIndex = 46;
			// 
			// label35
			// 
			label35.AutoSize = true;
			label35.Location = new System.Drawing.Point(323, 67);
			label35.Name = "label35";
			label35.Size = new System.Drawing.Size(82, 17);
			label35.TabIndex = 45;
			label35.Text = "Descrizione";
			// 
			// textPulMessaggio8
			// 
			textPulMessaggio8.Location = new System.Drawing.Point(87, 370);
			textPulMessaggio8.Name = "textPulMessaggio8";
			textPulMessaggio8.Size = new System.Drawing.Size(192, 23);
			textPulMessaggio8.TabIndex = 44;
			// 
			// textPulMessaggio7
			// 
			textPulMessaggio7.Location = new System.Drawing.Point(87, 331);
			textPulMessaggio7.Name = "textPulMessaggio7";
			textPulMessaggio7.Size = new System.Drawing.Size(192, 23);
			textPulMessaggio7.TabIndex = 43;
			// 
			// textPulMessaggio6
			// 
			textPulMessaggio6.Location = new System.Drawing.Point(87, 292);
			textPulMessaggio6.Name = "textPulMessaggio6";
			textPulMessaggio6.Size = new System.Drawing.Size(192, 23);
			textPulMessaggio6.TabIndex = 42;
			// 
			// textPulMessaggio5
			// 
			textPulMessaggio5.Location = new System.Drawing.Point(87, 253);
			textPulMessaggio5.Name = "textPulMessaggio5";
			textPulMessaggio5.Size = new System.Drawing.Size(192, 23);
			textPulMessaggio5.TabIndex = 41;
			// 
			// textPulMessaggio4
			// 
			textPulMessaggio4.Location = new System.Drawing.Point(87, 214);
			textPulMessaggio4.Name = "textPulMessaggio4";
			textPulMessaggio4.Size = new System.Drawing.Size(192, 23);
			textPulMessaggio4.TabIndex = 40;
			// 
			// textPulMessaggio3
			// 
			textPulMessaggio3.Location = new System.Drawing.Point(87, 175);
			textPulMessaggio3.Name = "textPulMessaggio3";
			textPulMessaggio3.Size = new System.Drawing.Size(192, 23);
			textPulMessaggio3.TabIndex = 39;
			// 
			// textPulMessaggio2
			// 
			textPulMessaggio2.Location = new System.Drawing.Point(87, 136);
			textPulMessaggio2.Name = "textPulMessaggio2";
			textPulMessaggio2.Size = new System.Drawing.Size(192, 23);
			textPulMessaggio2.TabIndex = 38;
			// 
			// button1
			// 
			button1.Location = new System.Drawing.Point(14, 365);
			button1.Name = "button1";
			button1.Size = new System.Drawing.Size(69, 33);
			button1.TabIndex = 37;
			button1.Text = "8";
			button1.UseVisualStyleBackColor = true;
			// 
			// button2
			// 
			button2.Location = new System.Drawing.Point(14, 326);
			button2.Name = "button2";
			button2.Size = new System.Drawing.Size(69, 33);
			button2.TabIndex = 36;
			button2.Text = "7";
			button2.UseVisualStyleBackColor = true;
			// 
			// button3
			// 
			button3.Location = new System.Drawing.Point(14, 287);
			button3.Name = "button3";
			button3.Size = new System.Drawing.Size(69, 33);
			button3.TabIndex = 35;
			button3.Text = "6";
			button3.UseVisualStyleBackColor = true;
			// 
			// button4
			// 
			button4.Location = new System.Drawing.Point(14, 248);
			button4.Name = "button4";
			button4.Size = new System.Drawing.Size(69, 33);
			button4.TabIndex = 34;
			button4.Text = "5";
			button4.UseVisualStyleBackColor = true;
			// 
			// button5
			// 
			button5.Location = new System.Drawing.Point(14, 209);
			button5.Name = "button5";
			button5.Size = new System.Drawing.Size(69, 33);
			button5.TabIndex = 33;
			button5.Text = "4";
			button5.UseVisualStyleBackColor = true;
			// 
			// button6
			// 
			button6.Location = new System.Drawing.Point(14, 170);
			button6.Name = "button6";
			button6.Size = new System.Drawing.Size(69, 33);
			button6.TabIndex = 32;
			button6.Text = "3";
			button6.UseVisualStyleBackColor = true;
			// 
			// button7
			// 
			button7.Location = new System.Drawing.Point(14, 131);
			button7.Name = "button7";
			button7.Size = new System.Drawing.Size(69, 33);
			button7.TabIndex = 31;
			button7.Text = "2";
			button7.UseVisualStyleBackColor = true;
			// 
			// textPulMessaggio1
			// 
			textPulMessaggio1.Location = new System.Drawing.Point(87, 97);
			textPulMessaggio1.Name = "textPulMessaggio1";
			textPulMessaggio1.Size = new System.Drawing.Size(192, 23);
			textPulMessaggio1.TabIndex = 30;
			// 
			// label23
			// 
			label23.AutoSize = true;
			label23.Location = new System.Drawing.Point(87, 67);
			label23.Name = "label23";
			label23.Size = new System.Drawing.Size(76, 17);
			label23.TabIndex = 29;
			label23.Text = "Messaggio";
			// 
			// label24
			// 
			label24.AutoSize = true;
			label24.Location = new System.Drawing.Point(14, 67);
			label24.Name = "label24";
			label24.Size = new System.Drawing.Size(63, 17);
			label24.TabIndex = 28;
			label24.Text = "Pulsante";
			// 
			// button8
			// 
			button8.Location = new System.Drawing.Point(14, 92);
			button8.Name = "button8";
			button8.Size = new System.Drawing.Size(69, 33);
			button8.TabIndex = 27;
			button8.Text = "1";
			button8.UseVisualStyleBackColor = true;
			// 
			// label22
			// 
			label22.AutoSize = true;
			label22.ForeColor = System.Drawing.Color.Blue;
			label22.Location = new System.Drawing.Point(15, 22);
			label22.Name = "label22";
			label22.Size = new System.Drawing.Size(418, 17);
			label22.TabIndex = 1;
			label22.Text = "Per questa funzione è necessario collegare i contatti USB esterni";
			// 
			// openFileDialog1
			// 
			openFileDialog1.FileName = "openFileDialog1";
			// 
			// timer1
			// 
			timer1.Enabled = true;
			timer1.Interval = 5000;
			timer1.Tick += new System.EventHandler(timer1_Tick);
			// 
			// frmConf
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			CancelButton = cmdAnnulla;
			ClientSize = new System.Drawing.Size(740, 546);
			Controls.Add(tabControl1);
			Controls.Add(cmdAnnulla);
			Controls.Add(cmdOk);
			Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			Margin = new System.Windows.Forms.Padding(4);
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmConf";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "Configurazione";
			FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmConf_FormClosing);
			Load += new System.EventHandler(frmConf_Load);
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			tabControl1.ResumeLayout(false);
			tabPage2.ResumeLayout(false);
			groupBox4.ResumeLayout(false);
			groupBox4.PerformLayout();
			groupBox3.ResumeLayout(false);
			groupBox3.PerformLayout();
			groupBox2.ResumeLayout(false);
			groupBox2.PerformLayout();
			tabPage3.ResumeLayout(false);
			tabPage3.PerformLayout();
			tabPage1.ResumeLayout(false);
			tabPage1.PerformLayout();
			tabPage4.ResumeLayout(false);
			tabPage4.PerformLayout();
			tabPage5.ResumeLayout(false);
			tabPage5.PerformLayout();
			tabPage6.ResumeLayout(false);
			tabPage6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(numericPulRip8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(numericPulRip7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(numericPulRip6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(numericPulRip5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(numericPulRip4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(numericPulRip3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(numericPulRip2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(numericPulRip1)).EndInit();
			ResumeLayout(false);
		}
	}
}
