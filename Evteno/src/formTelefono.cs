/*
 * Lets the user choose a number to dial and keeps two tables in the Jet database up to date. The
 * Load handler fills the phone-book list view from table rubrica and the list box from table
 * history. Selecting a row in either list copies its number into textNumero. The add and delete
 * buttons change rubrica and then reload or trim the lists. The call button, also run by
 * double-clicking either list, stores the trimmed number in numero, appends it to history and
 * closes the form so the caller can read numero.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Resources;

namespace Evteno
{
	/// <summary>
	/// The number to dial (numero, "" when cancelled), typed or picked from the phone book (rubrica)
	/// or the dialled numbers (history). The dialled number is added to history.
	/// </summary>
	public class formTelefono : System.Windows.Forms.Form
	{
		/// <summary>
		/// Written only by btnChiama_Click (trimmed and non-blank) and btnAnnulla_Click (cleared).
		/// If the form closes any other way, it keeps whatever value it had.
		/// </summary>
		public string numero = "";

		/// <summary>
		/// Read only by the constructor to replace the designer captions.
		/// </summary>
		private ResourceManager RM = new ResourceManager ("Evteno.local", typeof(frmMain).Assembly);
		/// <summary>
		/// Each handler opens its own connection with this string and closes it before returning.
		/// </summary>
		private const string connStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\evteno\\evteno.mdb;User ID=Admin;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";

		#region Codice generato da Progettazione Windows Form
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox textNumero;
		private System.Windows.Forms.TextBox textDescrizione;
		private System.Windows.Forms.ListView listRubrica;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ListBox listHistory;
		private System.Windows.Forms.Button btnAggiungi;
		private System.Windows.Forms.Button btnElimina;
		private System.Windows.Forms.Button btnChiama;
		private System.Windows.Forms.Button btnAnnulla;
		#endregion // Fine sezione controlli progettati da Progettazione Windows Form

		public formTelefono()
		{
			InitializeComponent();
			// If a lookup throws, the catch keeps the captions already replaced, and the rest keep
			// their designer text. label1, label3, label4 and the number column are never
			// replaced.
			try
			{
				this.Text = RM.GetString ("chiama");
				btnChiama.Text = RM.GetString ("chiama");
				label2.Text = RM.GetString ("descrizione");
				btnAggiungi.Text = RM.GetString ("aggiungi");
				btnElimina.Text = RM.GetString ("elimina");
				btnAnnulla.Text = RM.GetString ("annulla");
				listRubrica.Columns[0].Text = RM.GetString ("descrizione");
			}
			catch (Exception) {}
		}

		/// <summary>
		/// Also called by btnAggiungi_Click after it empties both lists, so this handler only
		/// appends items.
		/// </summary>
		private void formTelefono_Load(object sender, System.EventArgs e)
		{
			try
			{
				OleDbConnection conn = new OleDbConnection (connStr);
				OleDbCommand cmd = new OleDbCommand ("SELECT * FROM rubrica ORDER BY descrizione", conn);
				conn.Open ();
				OleDbDataReader reader = cmd.ExecuteReader ();
				while (reader.Read ())
				{
					// The number is sub-item 1, which listRubrica_SelectedIndexChanged copies. The
					// id goes into Tag as a string, which btnElimina_Click parses back to an int.
					ListViewItem li = new ListViewItem (reader.GetValue (reader.GetOrdinal ("descrizione")).ToString ());
					li.SubItems.Add (reader.GetValue (reader.GetOrdinal ("numero")).ToString ());
					li.Tag = reader.GetValue (reader.GetOrdinal ("id")).ToString ();
					listRubrica.Items.Add (li);
				}
				reader.Close ();
				// Most recent first, each number once.
				cmd.CommandText = "SELECT * FROM history ORDER BY id DESC";
				reader = cmd.ExecuteReader ();
				while (reader.Read ())
				{
					string n = reader.GetValue (reader.GetOrdinal ("numero")).ToString ();
					// Items are compared as strings. History rows with ids 3, 2 and 1 holding
					// "123", "456" and "123" give the list "123", "456".
					if (!listHistory.Items.Contains (n))
						listHistory.Items.Add (n);
				}
				conn.Close ();
			}
			catch (Exception ex)
			{
				// On failure the lists keep the rows added before the error.
				Console.WriteLine (ex.Message);
			}
		}

		private void listRubrica_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// MultiSelect is off, so there is at most one selected item. SelectedIndexChanged also
			// fires when the selection is cleared, and the count check skips that case.
			if (listRubrica.SelectedItems.Count > 0)
				textNumero.Text = listRubrica.SelectedItems[0].SubItems[1].Text;
		}

		private void listHistory_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (listHistory.SelectedItem != null)
				textNumero.Text = listHistory.SelectedItem.ToString ();
		}

		/// <summary>
		/// A blank number is ignored. The description may be empty.
		/// </summary>
		private void btnAggiungi_Click(object sender, System.EventArgs e)
		{
			if (textNumero.Text.Trim ().Equals (""))
				return;
			try
			{
				OleDbConnection conn = new OleDbConnection (connStr);
				OleDbCommand cmd = new OleDbCommand ("INSERT INTO rubrica ([numero], [descrizione]) VALUES (?, ?)", conn);
				cmd.Parameters.AddWithValue ("@numero", textNumero.Text.Trim ());
				cmd.Parameters.AddWithValue ("@descrizione", textDescrizione.Text.Trim ());
				conn.Open ();
				cmd.ExecuteNonQuery ();
				conn.Close ();
			}
			catch (Exception ex)
			{
				Console.WriteLine (ex.Message);
			}
			// Both lists are rebuilt even when the insert failed. The new row then appears in
			// description order with its database id in Tag.
			listRubrica.Items.Clear ();
			listHistory.Items.Clear ();
			formTelefono_Load (sender, e);
		}

		private void btnElimina_Click(object sender, System.EventArgs e)
		{
			// Nothing happens without a selected row. The row is deleted by the id kept in its
			// Tag.
			if (listRubrica.SelectedItems.Count == 0)
				return;
			try
			{
				OleDbConnection conn = new OleDbConnection (connStr);
				OleDbCommand cmd = new OleDbCommand ("DELETE FROM rubrica WHERE id=?", conn);
				cmd.Parameters.AddWithValue ("@id", int.Parse (listRubrica.SelectedItems[0].Tag.ToString ()));
				conn.Open ();
				cmd.ExecuteNonQuery ();
				conn.Close ();
				// The item leaves the list only after the delete ran without an exception. The
				// history list is not touched.
				listRubrica.Items.Remove (listRubrica.SelectedItems[0]);
			}
			catch (Exception ex)
			{
				Console.WriteLine (ex.Message);
			}
		}

		/// <summary>
		/// Also wired to double-click on both lists, and it is the AcceptButton. A double-click
		/// follows the SelectedIndexChanged that filled textNumero. Blank text returns without
		/// closing.
		/// </summary>
		private void btnChiama_Click(object sender, System.EventArgs e)
		{
			if (textNumero.Text.Trim ().Equals (""))
				return;
			// Set before the insert, so a failed history insert still returns the number to the
			// caller.
			numero = textNumero.Text.Trim ();
			try
			{
				OleDbConnection conn = new OleDbConnection (connStr);
				OleDbCommand cmd = new OleDbCommand ("INSERT INTO history ([numero]) VALUES (?)", conn);
				cmd.Parameters.AddWithValue ("@numero", numero);
				conn.Open ();
				cmd.ExecuteNonQuery ();
				conn.Close ();
			}
			catch (Exception ex)
			{
				Console.WriteLine (ex.Message);
			}
			Close ();
		}

		private void btnAnnulla_Click(object sender, System.EventArgs e)
		{
			// btnAnnulla is the CancelButton, so Escape also ends up here.
			numero = "";
			Close ();
		}

		#region Codice generato da Progettazione Windows Form
		private void InitializeComponent(){
this.label1 = new System.Windows.Forms.Label();
this.label2 = new System.Windows.Forms.Label();
this.label3 = new System.Windows.Forms.Label();
this.label4 = new System.Windows.Forms.Label();
this.textNumero = new System.Windows.Forms.TextBox();
this.textDescrizione = new System.Windows.Forms.TextBox();
this.listRubrica = new System.Windows.Forms.ListView();
this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
this.listHistory = new System.Windows.Forms.ListBox();
this.btnAggiungi = new System.Windows.Forms.Button();
this.btnElimina = new System.Windows.Forms.Button();
this.btnChiama = new System.Windows.Forms.Button();
this.btnAnnulla = new System.Windows.Forms.Button();
this.SuspendLayout();
// 
// label1
// 
this.label1.Location = new System.Drawing.Point(12, 15);
this.label1.Name = "label1";
this.label1.Size = new System.Drawing.Size(80, 20);
this.label1.Text = "Numero";
// 
// textNumero
// 
this.textNumero.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
this.textNumero.Location = new System.Drawing.Point(98, 12);
this.textNumero.Name = "textNumero";
this.textNumero.Size = new System.Drawing.Size(250, 24);
this.textNumero.TabIndex = 0;
// 
// label2
// 
this.label2.Location = new System.Drawing.Point(12, 47);
this.label2.Name = "label2";
this.label2.Size = new System.Drawing.Size(80, 20);
this.label2.Text = "Descrizione";
// 
// textDescrizione
// 
this.textDescrizione.Location = new System.Drawing.Point(98, 44);
this.textDescrizione.Name = "textDescrizione";
this.textDescrizione.Size = new System.Drawing.Size(250, 20);
this.textDescrizione.TabIndex = 1;
// 
// btnAggiungi
// 
this.btnAggiungi.Location = new System.Drawing.Point(354, 41);
this.btnAggiungi.Name = "btnAggiungi";
this.btnAggiungi.Size = new System.Drawing.Size(87, 26);
this.btnAggiungi.TabIndex = 2;
this.btnAggiungi.Text = "Aggiungi";
this.btnAggiungi.Click += new System.EventHandler(this.btnAggiungi_Click);
// 
// label3
// 
this.label3.ForeColor = System.Drawing.Color.Blue;
this.label3.Location = new System.Drawing.Point(12, 78);
this.label3.Name = "label3";
this.label3.Size = new System.Drawing.Size(200, 18);
this.label3.Text = "Rubrica";
// 
// listRubrica
// 
this.listRubrica.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader1, this.columnHeader2 });
this.listRubrica.FullRowSelect = true;
this.listRubrica.HideSelection = false;
this.listRubrica.Location = new System.Drawing.Point(12, 98);
this.listRubrica.MultiSelect = false;
this.listRubrica.Name = "listRubrica";
this.listRubrica.Size = new System.Drawing.Size(280, 200);
this.listRubrica.TabIndex = 3;
this.listRubrica.View = System.Windows.Forms.View.Details;
this.listRubrica.SelectedIndexChanged += new System.EventHandler(this.listRubrica_SelectedIndexChanged);
this.listRubrica.DoubleClick += new System.EventHandler(this.btnChiama_Click);
// 
// columnHeader1
// 
this.columnHeader1.Text = "Descrizione";
this.columnHeader1.Width = 150;
// 
// columnHeader2
// 
this.columnHeader2.Text = "Numero";
this.columnHeader2.Width = 120;
// 
// label4
// 
this.label4.ForeColor = System.Drawing.Color.Blue;
this.label4.Location = new System.Drawing.Point(300, 78);
this.label4.Name = "label4";
this.label4.Size = new System.Drawing.Size(141, 18);
this.label4.Text = "Numeri chiamati";
// 
// listHistory
// 
this.listHistory.Location = new System.Drawing.Point(300, 98);
this.listHistory.Name = "listHistory";
this.listHistory.Size = new System.Drawing.Size(141, 200);
this.listHistory.TabIndex = 4;
this.listHistory.SelectedIndexChanged += new System.EventHandler(this.listHistory_SelectedIndexChanged);
this.listHistory.DoubleClick += new System.EventHandler(this.btnChiama_Click);
// 
// btnElimina
// 
this.btnElimina.Location = new System.Drawing.Point(12, 308);
this.btnElimina.Name = "btnElimina";
this.btnElimina.Size = new System.Drawing.Size(87, 29);
this.btnElimina.TabIndex = 5;
this.btnElimina.Text = "Elimina";
this.btnElimina.Click += new System.EventHandler(this.btnElimina_Click);
// 
// btnAnnulla
// 
this.btnAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
this.btnAnnulla.Location = new System.Drawing.Point(261, 308);
this.btnAnnulla.Name = "btnAnnulla";
this.btnAnnulla.Size = new System.Drawing.Size(87, 29);
this.btnAnnulla.TabIndex = 6;
this.btnAnnulla.Text = "Annulla";
this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
// 
// btnChiama
// 
this.btnChiama.Location = new System.Drawing.Point(354, 308);
this.btnChiama.Name = "btnChiama";
this.btnChiama.Size = new System.Drawing.Size(87, 29);
this.btnChiama.TabIndex = 7;
this.btnChiama.Text = "Chiama";
this.btnChiama.Click += new System.EventHandler(this.btnChiama_Click);
// 
// formTelefono
// 
this.AcceptButton = this.btnChiama;
this.CancelButton = this.btnAnnulla;
this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.textNumero, this.label2, this.textDescrizione, this.btnAggiungi,
this.label3, this.listRubrica, this.label4, this.listHistory, this.btnElimina, this.btnAnnulla, this.btnChiama });
this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
this.ClientSize = new System.Drawing.Size(453, 349);
this.MaximizeBox = false;
this.MinimizeBox = false;
this.Name = "formTelefono";
this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
this.Text = "Telefono";
this.Load += new System.EventHandler(this.formTelefono_Load);
this.ResumeLayout(false);
this.PerformLayout();
}
		#endregion
	}
}
