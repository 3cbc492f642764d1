/*
 * Reads one row of the videoconsole table from the Access database into the dialog's fields and
 * writes the edited values back with a parameterised UPDATE. The caller sets the public fields
 * before showing the form. Load reads the row that Riga selects, and Ok saves to that same row.
 * Database errors during load are only logged, while errors during save keep the dialog open.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Resources;

namespace Evteno
{
	/// <summary>
	/// Edits one row of the videoconsole table. numero "1".."4" shows that row; "<n>xx" (a device
	/// dropped on door n) starts from descrizione, indirizzo and interno given by the caller and
	/// saves into row n.
	/// </summary>
	public class formConfVideo : System.Windows.Forms.Form
	{
		public string numero = "";
		public string descrizione = "";
		public string indirizzo = "";
		public string interno = "";

		private ResourceManager RM = new ResourceManager ("Evteno.local", typeof(frmMain).Assembly);
		private const string connStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\evteno\\evteno.mdb;User ID=Admin;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";

		#region Codice generato da Progettazione Windows Form
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox textDescrizione;
		private System.Windows.Forms.TextBox textIndirizzo;
		private System.Windows.Forms.TextBox textInterno;
		private System.Windows.Forms.NumericUpDown numRele;
		private System.Windows.Forms.NumericUpDown numLampada;
		private System.Windows.Forms.CheckBox checkPortiere;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnAnnulla;
		#endregion // Fine sezione controlli progettati da Progettazione Windows Form

		public formConfVideo()
		{
			InitializeComponent();
			// A missing localized string throws here, and the designer text stays in place.
			try
			{
				label1.Text = RM.GetString ("descrizione");
				btnAnnulla.Text = RM.GetString ("annulla");
			}
			catch (Exception) {}
		}

		// The row number is the first character of numero, so "3" and "3xx" both edit row 3.
		private int Riga
		{
			// With numero left at its default empty string, Substring throws, so both Load and Ok
			// fall into their catch blocks.
			get { return int.Parse (numero.Substring (0, 1)); }
		}

		private void formConfVideo_Load(object sender, System.EventArgs e)
		{
			try
			{
				OleDbConnection conn = new OleDbConnection (connStr);
				OleDbCommand cmd = new OleDbCommand ("SELECT * FROM videoconsole WHERE numero=?", conn);
				// OleDb binds ? placeholders by position, so the parameter name is ignored.
				cmd.Parameters.AddWithValue ("@numero", Riga);
				conn.Open ();
				OleDbDataReader reader = cmd.ExecuteReader ();
				if (reader.Read ())
				{
					int t = 0;
					// For a dropped device the caller's descrizione, indirizzo and interno are
					// kept, and only the relay settings come from the row.
					if (!numero.EndsWith ("xx"))
					{
						descrizione = reader.GetValue (reader.GetOrdinal ("descrizione")).ToString ();
						indirizzo = reader.GetValue (reader.GetOrdinal ("indirizzo")).ToString ();
						interno = reader.GetValue (reader.GetOrdinal ("interno")).ToString ();
					}
					// A missing or non-numeric value leaves t at 0. The clamp to 0..99 matches the
					// NumericUpDown range, because a Value outside that range throws; for example,
					// 150 is shown as 99.
					int.TryParse (reader.GetValue (reader.GetOrdinal ("trele1")).ToString (), out t);
					numRele.Value = Math.Min (Math.Max (t, 0), 99);
					t = 0;
					int.TryParse (reader.GetValue (reader.GetOrdinal ("trele2")).ToString (), out t);
					numLampada.Value = Math.Min (Math.Max (t, 0), 99);
					checkPortiere.Checked = reader.GetBoolean (reader.GetOrdinal ("disrele"));
				}
				conn.Close ();
			}
			catch (Exception ex)
			{
				// A failed read is only logged; the text boxes below are still filled from the
				// public fields.
				Console.WriteLine (ex.Message);
			}
			textDescrizione.Text = descrizione;
			textIndirizzo.Text = indirizzo;
			textInterno.Text = interno;
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			try
			{
				OleDbConnection conn = new OleDbConnection (connStr);
				// The AddWithValue calls must follow the order of the ? marks, because OleDb binds
				// them by position and not by name.
				OleDbCommand cmd = new OleDbCommand ("UPDATE videoconsole SET [descrizione]=?,[indirizzo]=?,[interno]=?,[trele1]=?,[trele2]=?,[disrele]=? WHERE numero=?", conn);
				cmd.Parameters.AddWithValue ("@descrizione", textDescrizione.Text.Trim ());
				cmd.Parameters.AddWithValue ("@indirizzo", textIndirizzo.Text.Trim ());
				cmd.Parameters.AddWithValue ("@interno", textInterno.Text.Trim ());
				cmd.Parameters.AddWithValue ("@trele1", (int)numRele.Value);
				cmd.Parameters.AddWithValue ("@trele2", (int)numLampada.Value);
				cmd.Parameters.AddWithValue ("@disrele", checkPortiere.Checked);
				cmd.Parameters.AddWithValue ("@numero", Riga);
				conn.Open ();
				cmd.ExecuteNonQuery ();
				conn.Close ();
			}
			catch (Exception ex)
			{
				// The return skips Close, so the user can correct the values and press Ok again.
				MessageBox.Show (ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			Close ();
		}

		private void btnAnnulla_Click(object sender, System.EventArgs e)
		{
			Close ();
		}

		#region Codice generato da Progettazione Windows Form
		/// <summary>
		/// numRele and numLampada get Maximum 99 here, and the Load clamp depends on that limit.
		/// </summary>
		private void InitializeComponent(){
this.label1 = new System.Windows.Forms.Label();
this.label2 = new System.Windows.Forms.Label();
this.label3 = new System.Windows.Forms.Label();
this.label4 = new System.Windows.Forms.Label();
this.label5 = new System.Windows.Forms.Label();
this.textDescrizione = new System.Windows.Forms.TextBox();
this.textIndirizzo = new System.Windows.Forms.TextBox();
this.textInterno = new System.Windows.Forms.TextBox();
this.numRele = new System.Windows.Forms.NumericUpDown();
this.numLampada = new System.Windows.Forms.NumericUpDown();
this.checkPortiere = new System.Windows.Forms.CheckBox();
this.btnOk = new System.Windows.Forms.Button();
this.btnAnnulla = new System.Windows.Forms.Button();
((System.ComponentModel.ISupportInitialize)(this.numRele)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.numLampada)).BeginInit();
this.SuspendLayout();
// 
// label1
// 
this.label1.Location = new System.Drawing.Point(12, 15);
this.label1.Name = "label1";
this.label1.Size = new System.Drawing.Size(130, 20);
this.label1.Text = "Descrizione";
// 
// label2
// 
this.label2.Location = new System.Drawing.Point(12, 45);
this.label2.Name = "label2";
this.label2.Size = new System.Drawing.Size(130, 20);
this.label2.Text = "Indirizzo";
// 
// label3
// 
this.label3.Location = new System.Drawing.Point(12, 75);
this.label3.Name = "label3";
this.label3.Size = new System.Drawing.Size(130, 20);
this.label3.Text = "Interno SIP";
// 
// label4
// 
this.label4.Location = new System.Drawing.Point(12, 105);
this.label4.Name = "label4";
this.label4.Size = new System.Drawing.Size(130, 20);
this.label4.Text = "Tempo relè 1 (s)";
// 
// label5
// 
this.label5.Location = new System.Drawing.Point(12, 135);
this.label5.Name = "label5";
this.label5.Size = new System.Drawing.Size(130, 20);
this.label5.Text = "Tempo relè 2 (s)";
// 
// textDescrizione
// 
this.textDescrizione.Location = new System.Drawing.Point(148, 12);
this.textDescrizione.Name = "textDescrizione";
this.textDescrizione.Size = new System.Drawing.Size(220, 20);
this.textDescrizione.TabIndex = 0;
// 
// textIndirizzo
// 
this.textIndirizzo.Location = new System.Drawing.Point(148, 42);
this.textIndirizzo.Name = "textIndirizzo";
this.textIndirizzo.Size = new System.Drawing.Size(140, 20);
this.textIndirizzo.TabIndex = 1;
// 
// textInterno
// 
this.textInterno.Location = new System.Drawing.Point(148, 72);
this.textInterno.Name = "textInterno";
this.textInterno.Size = new System.Drawing.Size(140, 20);
this.textInterno.TabIndex = 2;
// 
// numRele
// 
this.numRele.Location = new System.Drawing.Point(148, 103);
this.numRele.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
this.numRele.Name = "numRele";
this.numRele.Size = new System.Drawing.Size(60, 20);
this.numRele.TabIndex = 3;
// 
// numLampada
// 
this.numLampada.Location = new System.Drawing.Point(148, 133);
this.numLampada.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
this.numLampada.Name = "numLampada";
this.numLampada.Size = new System.Drawing.Size(60, 20);
this.numLampada.TabIndex = 4;
// 
// checkPortiere
// 
this.checkPortiere.Location = new System.Drawing.Point(15, 163);
this.checkPortiere.Name = "checkPortiere";
this.checkPortiere.Size = new System.Drawing.Size(353, 20);
this.checkPortiere.TabIndex = 5;
this.checkPortiere.Text = "Portiere: a fine chiamata spegni i relè";
// 
// btnOk
// 
this.btnOk.Location = new System.Drawing.Point(281, 195);
this.btnOk.Name = "btnOk";
this.btnOk.Size = new System.Drawing.Size(87, 29);
this.btnOk.TabIndex = 7;
this.btnOk.Text = "Ok";
this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
// 
// btnAnnulla
// 
this.btnAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
this.btnAnnulla.Location = new System.Drawing.Point(188, 195);
this.btnAnnulla.Name = "btnAnnulla";
this.btnAnnulla.Size = new System.Drawing.Size(87, 29);
this.btnAnnulla.TabIndex = 6;
this.btnAnnulla.Text = "Annulla";
this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
// 
// formConfVideo
// 
this.AcceptButton = this.btnOk;
this.CancelButton = this.btnAnnulla;
this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.label2, this.label3, this.label4, this.label5,
this.textDescrizione, this.textIndirizzo, this.textInterno, this.numRele, this.numLampada, this.checkPortiere, this.btnAnnulla, this.btnOk });
this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
this.ClientSize = new System.Drawing.Size(380, 236);
this.MaximizeBox = false;
this.MinimizeBox = false;
this.Name = "formConfVideo";
this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
this.Text = "Configurazione video";
this.Load += new System.EventHandler(this.formConfVideo_Load);
((System.ComponentModel.ISupportInitialize)(this.numRele)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.numLampada)).EndInit();
this.ResumeLayout(false);
this.PerformLayout();
}
		#endregion
	}
}
