/*
 * Prompts for an incoming call with an answer button and a refuse button, and leaves the choice in
 * reply for the caller to read after it closes.
 */
using System;
using System.Windows.Forms;

namespace Evteno
{
	/// <summary>
	/// Incoming call: shows the caller (from); reply is "R" when the call is refused, "A" when it
	/// is answered.
	/// </summary>
	public class frmIncoming : System.Windows.Forms.Form
	{
		public string from = "";
		/// <summary>
		/// Stays "" if the form closes without either button.
		/// </summary>
		public string reply = "";

		#region Codice generato da Progettazione Windows Form
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label labelFrom;
		private System.Windows.Forms.Button btnRispondi;
		private System.Windows.Forms.Button btnRifiuta;
		#endregion // Fine sezione controlli progettati da Progettazione Windows Form

		public frmIncoming()
		{
			InitializeComponent();
		}

		private void frmIncoming_Load(object sender, System.EventArgs e)
		{
			// from must be set before the form is shown. It is trimmed only for display.
			labelFrom.Text = from.Trim();
		}

		private void btnRispondi_Click(object sender, System.EventArgs e)
		{
			reply = "A";
			Close();
		}

		private void btnRifiuta_Click(object sender, System.EventArgs e)
		{
			reply = "R";
			Close();
		}

		#region Codice generato da Progettazione Windows Form
		private void InitializeComponent(){
this.label1 = new System.Windows.Forms.Label();
this.labelFrom = new System.Windows.Forms.Label();
this.btnRispondi = new System.Windows.Forms.Button();
this.btnRifiuta = new System.Windows.Forms.Button();
this.SuspendLayout();
// 
// label1
// 
this.label1.ForeColor = System.Drawing.Color.Blue;
this.label1.Location = new System.Drawing.Point(12, 12);
this.label1.Name = "label1";
this.label1.Size = new System.Drawing.Size(296, 20);
this.label1.Text = "Chiamata in arrivo da";
// 
// labelFrom
// 
this.labelFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
this.labelFrom.Location = new System.Drawing.Point(12, 36);
this.labelFrom.Name = "labelFrom";
this.labelFrom.Size = new System.Drawing.Size(296, 44);
// 
// btnRispondi
// 
this.btnRispondi.BackColor = System.Drawing.Color.LimeGreen;
this.btnRispondi.Location = new System.Drawing.Point(12, 90);
this.btnRispondi.Name = "btnRispondi";
this.btnRispondi.Size = new System.Drawing.Size(140, 36);
this.btnRispondi.TabIndex = 0;
this.btnRispondi.Text = "Rispondi";
this.btnRispondi.UseVisualStyleBackColor = false;
this.btnRispondi.Click += new System.EventHandler(this.btnRispondi_Click);
// 
// btnRifiuta
// 
this.btnRifiuta.BackColor = System.Drawing.Color.Red;
this.btnRifiuta.Location = new System.Drawing.Point(168, 90);
this.btnRifiuta.Name = "btnRifiuta";
this.btnRifiuta.Size = new System.Drawing.Size(140, 36);
this.btnRifiuta.TabIndex = 1;
this.btnRifiuta.Text = "Rifiuta";
this.btnRifiuta.UseVisualStyleBackColor = false;
this.btnRifiuta.Click += new System.EventHandler(this.btnRifiuta_Click);
// 
// frmIncoming
// 
this.ControlBox = false;
this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.labelFrom, this.btnRispondi, this.btnRifiuta });
this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
this.Name = "frmIncoming";
this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
this.Text = "Chiamata";
this.ClientSize = new System.Drawing.Size(320, 138);
this.TopMost = true;
this.Load += new System.EventHandler(this.frmIncoming_Load);
this.ResumeLayout(false);
}
		#endregion
	}
}
