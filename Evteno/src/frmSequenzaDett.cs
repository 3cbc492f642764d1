/*
 * A dialog that edits one sequence step. The caller sets messaggio, ripetizioni and pausa before
 * showing it. The Load handler copies those values into the controls, and Ok writes them back and
 * sets esito to "ok". Closing any other way leaves esito as the caller left it. Checking the pause
 * box disables the file and repetition inputs, and makes Ok store "<P>" as messaggio. Captions
 * come from the Evteno.local resources; if a lookup throws, the designer's Italian text stays.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace Evteno
{
    /// <summary>
    /// One step of a sequence for frmSequenza: an audio file played ripetizioni times, each
    /// followed by pausa seconds, or a pause ("&lt;P&gt;") of pausa seconds.
    /// </summary>
    public class frmSequenzaDett : Form
    {
        private ResourceManager RM = new ResourceManager("Evteno.local", typeof(frmMain).Assembly);
        public string esito = "";
        public string messaggio = "";
        public string ripetizioni = "";
        public string pausa = "";

        private Label label1;
        private TextBox textMessaggio;
        private Button btnSfoglia;
        private CheckBox checkPausa;
        private Label label2;
        private NumericUpDown numRipetizioni;
        private Label label3;
        private NumericUpDown numPausa;
        private Button cmdAnnulla;
        private Button cmdOk;
        private OpenFileDialog openFileDialog1;

        public frmSequenzaDett()
        {
            InitializeComponent();
            try
            {
                // If the resource lookup throws, the catch keeps the designer captions for every
                // control not yet reached. Captions already set stay changed.
                this.Text = RM.GetString("sequenza");
                label1.Text = RM.GetString("messaggio");
                checkPausa.Text = RM.GetString("seqpausa");
                label2.Text = RM.GetString("ripeti");
                label3.Text = RM.GetString("pausa");
                cmdAnnulla.Text = RM.GetString("annulla");
                openFileDialog1.Filter = RM.GetString("faudiow");
            }
            catch (Exception) { }
        }

        private void frmSequenzaDett_Load(object sender, EventArgs e)
        {
            // frmSequenza passes a pause row as its displayed label, which starts with "(".
            if (messaggio.Equals("<P>") || messaggio.StartsWith("(")) { checkPausa.Checked = true; }
            else { textMessaggio.Text = messaggio; }
            // Both strings must be integers inside the control's range (1–99 here, 0–3600 for
            // pausa). Otherwise int.Parse or the Value setter throws.
            if (!ripetizioni.Equals("")) { numRipetizioni.Value = int.Parse(ripetizioni); }
            if (!pausa.Equals("")) { numPausa.Value = int.Parse(pausa); }
        }

        private void checkPausa_CheckedChanged(object sender, EventArgs e)
        {
            // Repetitions are disabled for a pause step, but numPausa stays enabled because a
            // pause still needs its length in seconds.
            textMessaggio.Enabled = !checkPausa.Checked;
            btnSfoglia.Enabled = !checkPausa.Checked;
            numRipetizioni.Enabled = !checkPausa.Checked;
        }

        private void btnSfoglia_Click(object sender, EventArgs e)
        {
            // Cleared so the file dialog opens without preselecting the previously chosen file.
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textMessaggio.Text = openFileDialog1.FileName;
            }
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            // With the box unchecked and no file name, the method returns before Close. The dialog
            // stays open and nothing is written back.
            if (checkPausa.Checked) { messaggio = "<P>"; }
            else if (textMessaggio.Text.Equals("")) { return; }
            else { messaggio = textMessaggio.Text; }
            ripetizioni = numRipetizioni.Value.ToString();
            pausa = numPausa.Value.ToString();
            esito = "ok";
            Close();
        }

        private void cmdAnnulla_Click(object sender, EventArgs e)
        {
            // Leaves esito and the other public fields exactly as the caller set them, so the
            // caller sees the step as unchanged.
            Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.textMessaggio = new TextBox();
            this.btnSfoglia = new Button();
            this.checkPausa = new CheckBox();
            this.label2 = new Label();
            this.numRipetizioni = new NumericUpDown();
            this.label3 = new Label();
            this.numPausa = new NumericUpDown();
            this.cmdAnnulla = new Button();
            this.cmdOk = new Button();
            this.openFileDialog1 = new OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.numRipetizioni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPausa)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Messaggio audio";
            // 
            // textMessaggio
            // 
            this.textMessaggio.Location = new Point(15, 38);
            this.textMessaggio.Name = "textMessaggio";
            this.textMessaggio.Size = new Size(390, 23);
            this.textMessaggio.TabIndex = 1;
            // 
            // btnSfoglia
            // 
            this.btnSfoglia.Location = new Point(411, 37);
            this.btnSfoglia.Name = "btnSfoglia";
            this.btnSfoglia.Size = new Size(30, 25);
            this.btnSfoglia.TabIndex = 2;
            this.btnSfoglia.Text = "...";
            this.btnSfoglia.UseVisualStyleBackColor = true;
            this.btnSfoglia.Click += new EventHandler(this.btnSfoglia_Click);
            // 
            // checkPausa
            // 
            this.checkPausa.AutoSize = true;
            this.checkPausa.Location = new Point(15, 70);
            this.checkPausa.Name = "checkPausa";
            this.checkPausa.TabIndex = 3;
            this.checkPausa.Text = "(pausa)";
            this.checkPausa.UseVisualStyleBackColor = true;
            this.checkPausa.CheckedChanged += new EventHandler(this.checkPausa_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 105);
            this.label2.Name = "label2";
            this.label2.TabIndex = 4;
            this.label2.Text = "Ripetizioni";
            // 
            // numRipetizioni
            // 
            this.numRipetizioni.Location = new Point(160, 103);
            this.numRipetizioni.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numRipetizioni.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.numRipetizioni.Name = "numRipetizioni";
            this.numRipetizioni.Size = new Size(60, 23);
            this.numRipetizioni.TabIndex = 5;
            this.numRipetizioni.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 137);
            this.label3.Name = "label3";
            this.label3.TabIndex = 6;
            this.label3.Text = "Pausa (secondi)";
            // 
            // numPausa
            // 
            this.numPausa.Location = new Point(160, 135);
            this.numPausa.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.numPausa.Name = "numPausa";
            this.numPausa.Size = new Size(60, 23);
            this.numPausa.TabIndex = 7;
            // 
            // cmdAnnulla
            // 
            this.cmdAnnulla.DialogResult = DialogResult.Cancel;
            this.cmdAnnulla.Location = new Point(241, 175);
            this.cmdAnnulla.Name = "cmdAnnulla";
            this.cmdAnnulla.Size = new Size(97, 32);
            this.cmdAnnulla.TabIndex = 9;
            this.cmdAnnulla.Text = "Annulla";
            this.cmdAnnulla.UseVisualStyleBackColor = true;
            this.cmdAnnulla.Click += new EventHandler(this.cmdAnnulla_Click);
            // 
            // cmdOk
            // 
            this.cmdOk.Location = new Point(344, 175);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new Size(97, 32);
            this.cmdOk.TabIndex = 8;
            this.cmdOk.Text = "Ok";
            this.cmdOk.UseVisualStyleBackColor = true;
            this.cmdOk.Click += new EventHandler(this.cmdOk_Click);
            // 
            // frmSequenzaDett
            // 
            this.AcceptButton = this.cmdOk;
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cmdAnnulla;
            this.ClientSize = new Size(453, 217);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.cmdAnnulla);
            this.Controls.Add(this.numPausa);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numRipetizioni);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.checkPausa);
            this.Controls.Add(this.btnSfoglia);
            this.Controls.Add(this.textMessaggio);
            this.Controls.Add(this.label1);
            this.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSequenzaDett";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Sequenza";
            this.Load += new EventHandler(this.frmSequenzaDett_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numRipetizioni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPausa)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
