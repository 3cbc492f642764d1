using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace Evteno
{
    /// <summary>
    /// Dialog with two uses. It can start a sequence on a zone, and the caller reads numeroSequenza
    /// and numeroZona after it closes. While a sequence runs, it shows that sequence's steps and
    /// forwards transport commands to frmMain.
    /// </summary>
    public class frmLanciaSequenza : Form
    {
        private ResourceManager RM = new ResourceManager("Evteno.local", typeof(frmMain).Assembly);
        public bool inEsecuzione;
        public int numeroSequenza = -1;
        public int indiceSequenza;
        /// <summary>
        /// -1 means no zone was chosen, and btnStop sets -2 to ask for the running sequence to
        /// stop.
        /// </summary>
        public int numeroZona = -1;
        private frmMain main;
        private List<int> sequenze = new List<int>();
        private List<int> zone = new List<int>();

        private IContainer components = null;
        private Label label1;
        private Label label2;
        private ComboBox comboSequenza;
        private ComboBox comboZona;
        private Button btnAvvia;
        private Button btnAnnulla;
        private GroupBox groupEsecuzione;
        private ListBox listPassi;
        private Label lblPosizione;
        private Button btnPrev;
        private Button btnPausa;
        private Button btnNext;
        private Button btnLoop;
        private Button btnRandom;
        private Button btnStop;
        private Timer timer1;

        public frmLanciaSequenza(frmMain main)
        {
            this.main = main;
            InitializeComponent();
        }

        /// <summary>
        /// Lists the sequences and the zones with an address and a port. numeroSequenza comes in as
        /// the running sequence and goes out as -1 unless a sequence is started here.
        /// </summary>
        private void frmLanciaSequenza_Load(object sender, EventArgs e)
        {
            // The incoming value is kept here because the loop below uses it to pick the steps to
            // list. It is then reset, so a value other than -1 after closing means btnAvvia chose
            // a sequence.
            int inCorso = numeroSequenza;
            numeroSequenza = -1;
            this.Text = RM.GetString("sequenza");
            label1.Text = RM.GetString("sequenza");
            label2.Text = RM.GetString("zona");
            btnAvvia.Text = RM.GetString("avvia");
            btnAnnulla.Text = RM.GetString("annulla");
            OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\evteno\\evteno.mdb;User ID=Admin;Jet OLEDB:Database Password=DB_PASSWORD");
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM sequenze ORDER BY sequenza, indice", conn);
            conn.Open();
            OleDbDataReader reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                int seq = reader.GetInt32(reader.GetOrdinal("sequenza"));
                string desc = seq.ToString() + " - " + reader.GetValue(reader.GetOrdinal("descrizione")).ToString();
                // One row comes back per step. Because rows are ordered by sequenza, each sequence
                // is added once, and sequenze stays index-aligned with comboSequenza, so
                // SelectedIndex maps straight to the sequence number.
                if (!sequenze.Contains(seq))
                {
                    sequenze.Add(seq);
                    comboSequenza.Items.Add(desc);
                }
                // The steps of the running sequence, index 1 first; "<P>" is a pause of pausa seconds.
                if (inEsecuzione && seq == inCorso)
                {
                    groupEsecuzione.Text = RM.GetString("sequenza") + " " + desc;
                    string messaggio = reader.GetValue(reader.GetOrdinal("messaggio")).ToString();
                    if (messaggio.Equals("<P>"))
                        messaggio = RM.GetString("seqpausa") + " " + reader.GetValue(reader.GetOrdinal("pausa")).ToString() + " s";
                    listPassi.Items.Add(reader.GetValue(reader.GetOrdinal("indice")).ToString() + " - " + messaggio);
                }
            }
            reader.Close();
            cmd = new OleDbCommand("SELECT * FROM tasti ORDER BY numero", conn);
            reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                int numero = reader.GetInt32(reader.GetOrdinal("numero"));
                // Only keys with both ip and port, and with a number below frmMain.keyZone, are
                // listed. The combo shows numero + 1 while zone stores numero, so key 0 appears as
                // "1 - ...".
                if (!reader.GetValue(reader.GetOrdinal("ip")).ToString().Equals("") && !reader.GetValue(reader.GetOrdinal("port")).ToString().Equals("") && numero < frmMain.keyZone)
                {
                    zone.Add(numero);
                    comboZona.Items.Add((numero + 1).ToString() + " - " + reader.GetValue(reader.GetOrdinal("descrizione")).ToString());
                }
            }
            reader.Close();
            conn.Close();
            groupEsecuzione.Enabled = inEsecuzione;
            timer1.Enabled = inEsecuzione;
            // One immediate refresh, so the position shows without waiting 500 ms for the first
            // tick. It does nothing when no sequence runs.
            timer1_Tick(null, null);
        }

        private void btnAvvia_Click(object sender, EventArgs e)
        {
            // Both a sequence and a zone must be chosen; otherwise the dialog stays open.
            if (comboSequenza.SelectedIndex < 0 || comboZona.SelectedIndex < 0)
                return;
            numeroSequenza = sequenze[comboSequenza.SelectedIndex];
            numeroZona = zone[comboZona.SelectedIndex];
            this.Close();
        }

        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            numeroZona = -2;
            this.Close();
        }

        private void btnComando_Click(object sender, EventArgs e)
        {
            if (sender == btnPrev)
                main.SequenzaPrev();
            if (sender == btnNext)
                main.SequenzaNext();
            if (sender == btnPausa)
                main.SequenzaPausa();
            if (sender == btnLoop)
                main.SequenzaLoop();
            if (sender == btnRandom)
                main.SequenzaRandom();
            // Refreshes at once so the button colours follow the command without waiting for the
            // timer.
            timer1_Tick(null, null);
        }

        /// <summary>
        /// Shows the running step, the position in the file (or in the pause between steps) and
        /// the pause, loop and random states.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (!inEsecuzione)
                return;
            // IndiceSequenza is 1-based, so 3 selects list row 2. Values of 0 or past the end
            // leave the selection as it is.
            if (main.IndiceSequenza > 0 && main.IndiceSequenza <= listPassi.Items.Count)
                listPassi.SelectedIndex = main.IndiceSequenza - 1;
            // A positive PausaSequenza means a "<P>" step, and PosizionePlay then counts seconds
            // of that pause rather than time in a file.
            if (main.PausaSequenza > 0)
                lblPosizione.Text = RM.GetString("seqpausa") + " " + main.PosizionePlay.ToString() + " / " + main.PausaSequenza.ToString() + " s";
            else
                lblPosizione.Text = RM.GetString("posizione") + ": " + TimeSpan.FromSeconds(main.PosizionePlay).ToString("mm\\:ss") + " / " + TimeSpan.FromSeconds(main.LunghezzaPlay).ToString("mm\\:ss");
            btnPausa.BackColor = main.IsPause() ? Color.Orange : SystemColors.Control;
            btnLoop.BackColor = main.IsLoop() ? Color.LightGreen : SystemColors.Control;
            btnRandom.BackColor = main.IsRandom() ? Color.LightGreen : SystemColors.Control;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.label1 = new Label();
            this.label2 = new Label();
            this.comboSequenza = new ComboBox();
            this.comboZona = new ComboBox();
            this.btnAvvia = new Button();
            this.btnAnnulla = new Button();
            this.groupEsecuzione = new GroupBox();
            this.listPassi = new ListBox();
            this.lblPosizione = new Label();
            this.btnPrev = new Button();
            this.btnPausa = new Button();
            this.btnNext = new Button();
            this.btnLoop = new Button();
            this.btnRandom = new Button();
            this.btnStop = new Button();
            this.timer1 = new Timer(this.components);
            this.groupEsecuzione.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(52, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Sequenza";
            // 
            // comboSequenza
            // 
            this.comboSequenza.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboSequenza.FormattingEnabled = true;
            this.comboSequenza.Location = new Point(90, 12);
            this.comboSequenza.Name = "comboSequenza";
            this.comboSequenza.Size = new Size(318, 21);
            this.comboSequenza.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Size = new Size(32, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Zona";
            // 
            // comboZona
            // 
            this.comboZona.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboZona.FormattingEnabled = true;
            this.comboZona.Location = new Point(90, 39);
            this.comboZona.Name = "comboZona";
            this.comboZona.Size = new Size(318, 21);
            this.comboZona.TabIndex = 3;
            // 
            // btnAvvia
            // 
            this.btnAvvia.Location = new Point(252, 68);
            this.btnAvvia.Name = "btnAvvia";
            this.btnAvvia.Size = new Size(75, 25);
            this.btnAvvia.TabIndex = 4;
            this.btnAvvia.Text = "Avvia";
            this.btnAvvia.UseVisualStyleBackColor = true;
            this.btnAvvia.Click += new EventHandler(this.btnAvvia_Click);
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.Location = new Point(333, 68);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new Size(75, 25);
            this.btnAnnulla.TabIndex = 5;
            this.btnAnnulla.Text = "Annulla";
            this.btnAnnulla.UseVisualStyleBackColor = true;
            this.btnAnnulla.Click += new EventHandler(this.btnAnnulla_Click);
            // 
            // groupEsecuzione
            // 
            this.groupEsecuzione.Controls.Add(this.listPassi);
            this.groupEsecuzione.Controls.Add(this.lblPosizione);
            this.groupEsecuzione.Controls.Add(this.btnPrev);
            this.groupEsecuzione.Controls.Add(this.btnPausa);
            this.groupEsecuzione.Controls.Add(this.btnNext);
            this.groupEsecuzione.Controls.Add(this.btnLoop);
            this.groupEsecuzione.Controls.Add(this.btnRandom);
            this.groupEsecuzione.Controls.Add(this.btnStop);
            this.groupEsecuzione.Location = new Point(12, 102);
            this.groupEsecuzione.Name = "groupEsecuzione";
            this.groupEsecuzione.Size = new Size(396, 200);
            this.groupEsecuzione.TabIndex = 6;
            this.groupEsecuzione.TabStop = false;
            // 
            // listPassi
            // 
            this.listPassi.FormattingEnabled = true;
            this.listPassi.Location = new Point(10, 20);
            this.listPassi.Name = "listPassi";
            this.listPassi.Size = new Size(376, 108);
            this.listPassi.TabIndex = 0;
            // 
            // lblPosizione
            // 
            this.lblPosizione.Location = new Point(10, 134);
            this.lblPosizione.Name = "lblPosizione";
            this.lblPosizione.Size = new Size(376, 17);
            this.lblPosizione.TabIndex = 1;
            // 
            // btnPrev
            // 
            this.btnPrev.Location = new Point(10, 158);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new Size(50, 28);
            this.btnPrev.TabIndex = 2;
            this.btnPrev.Text = "|<<";
            this.btnPrev.Click += new EventHandler(this.btnComando_Click);
            // 
            // btnPausa
            // 
            this.btnPausa.Location = new Point(64, 158);
            this.btnPausa.Name = "btnPausa";
            this.btnPausa.Size = new Size(50, 28);
            this.btnPausa.TabIndex = 3;
            this.btnPausa.Text = "||";
            this.btnPausa.Click += new EventHandler(this.btnComando_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new Point(118, 158);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(50, 28);
            this.btnNext.TabIndex = 4;
            this.btnNext.Text = ">>|";
            this.btnNext.Click += new EventHandler(this.btnComando_Click);
            // 
            // btnLoop
            // 
            this.btnLoop.Location = new Point(180, 158);
            this.btnLoop.Name = "btnLoop";
            this.btnLoop.Size = new Size(62, 28);
            this.btnLoop.TabIndex = 5;
            this.btnLoop.Text = "Loop";
            this.btnLoop.Click += new EventHandler(this.btnComando_Click);
            // 
            // btnRandom
            // 
            this.btnRandom.Location = new Point(246, 158);
            this.btnRandom.Name = "btnRandom";
            this.btnRandom.Size = new Size(62, 28);
            this.btnRandom.TabIndex = 6;
            this.btnRandom.Text = "Random";
            this.btnRandom.Click += new EventHandler(this.btnComando_Click);
            // 
            // btnStop
            // 
            this.btnStop.Location = new Point(324, 158);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new Size(62, 28);
            this.btnStop.TabIndex = 7;
            this.btnStop.Text = "Stop";
            this.btnStop.Click += new EventHandler(this.btnStop_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // frmLanciaSequenza
            // 
            this.AcceptButton = this.btnAvvia;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnAnnulla;
            this.ClientSize = new Size(420, 314);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboSequenza);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboZona);
            this.Controls.Add(this.btnAvvia);
            this.Controls.Add(this.btnAnnulla);
            this.Controls.Add(this.groupEsecuzione);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLanciaSequenza";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Sequenza";
            this.Load += new EventHandler(this.frmLanciaSequenza_Load);
            this.groupEsecuzione.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
