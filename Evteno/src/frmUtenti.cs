/*
 * Edits the users kept in the utenti table of the Jet database and writes them back only when Ok
 * is pressed. The load handler fills listUtenti with one row per user: the name as the item text,
 * then description, password and privilege bitmask as subitems 1 to 3. Every later step edits that
 * list alone. Add and edit go through the frmUtente dialog with a name-uniqueness check. Selecting
 * a row copies its bitmask into the eight checkboxes, and any checkbox change writes the bitmask
 * back into the selected row. Ok demands an administrator, then replaces the table with the list
 * in one transaction.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Resources;
using System.Data.OleDb;

namespace Evteno
{
	/// <summary>
	/// Summary description for frmUtenti.
	/// </summary>
	public class frmUtenti : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Looks up the localized texts in the resource set named Evteno.local inside the assembly
		/// that holds frmMain.
		/// </summary>
		private ResourceManager RM = new ResourceManager ("Evteno.local", typeof(frmMain).Assembly);

		#region Codice generato da Progettazione Windows Form
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Holds every user being edited; only two columns are defined, so the password and bitmask
		/// subitems are kept per row but never shown.
		/// </summary>
		private System.Windows.Forms.ListView listUtenti;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.Button btnAnnulla;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.CheckBox checkSalva;
		private System.Windows.Forms.CheckBox checkTutti;
		private System.Windows.Forms.CheckBox checkPlay;
		private System.Windows.Forms.CheckBox checkRipristina;
		private System.Windows.Forms.Button btnAggiungi;
		private System.Windows.Forms.Button btnModifica;
		private System.Windows.Forms.Button btnElimina;
		private System.Windows.Forms.CheckBox checkMic;
		private System.Windows.Forms.CheckBox checkConsole;
		private System.Windows.Forms.CheckBox checkStream;
		private System.Windows.Forms.CheckBox checkRele;
		#endregion // Fine sezione controlli progettati da Progettazione Windows Form

		public frmUtenti ()
		{
			InitializeComponent();
			// If any lookup throws, the catch stops at that control, and it and every control
			// after it keep the Italian texts set by InitializeComponent.
			try
			{
				this.Text = RM.GetString ("gestute");
				label1.Text = RM.GetString ("eleute");
				btnAggiungi.Text = RM.GetString ("aggiungi");
				btnModifica.Text = RM.GetString ("modifica");
				btnElimina.Text = RM.GetString ("elimina");
				btnAnnulla.Text = RM.GetString ("annulla");
				checkTutti.Text = RM.GetString ("amministratore");
				checkSalva.Text = RM.GetString ("salvaconf");
				checkPlay.Text = RM.GetString ("ripmsg");
				checkRipristina.Text = RM.GetString ("ripristina");
				checkMic.Text = RM.GetString ("usamic");
				checkConsole.Text = RM.GetString ("usacon");
				checkStream.Text = RM.GetString ("streamcasse");
				checkRele.Text = RM.GetString ("attrel");
				groupBox1.Text = RM.GetString ("privilegi");
				listUtenti.Columns[0].Text = RM.GetString ("utente");
				listUtenti.Columns[1].Text = RM.GetString ("descrizione");
			}
			catch (Exception) {}
		}

		private void frmUtenti_Load(object sender, System.EventArgs e)
		{
			OleDbConnection cOleDb = new OleDbConnection ("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\evteno\\evteno.mdb;User ID=Admin;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER");
			OleDbCommand oleCmd = new OleDbCommand ("SELECT * FROM utenti", cOleDb);
			// The connection is opened, read to the end and closed within this handler; a failure
			// to open or read propagates out of Load.
			cOleDb.Open ();
			OleDbDataReader oleDR = oleCmd.ExecuteReader ();
			while (oleDR.Read ())
			{
				// The subitem order name, description, password, privileges is relied on by every
				// handler below through the fixed indexes 0 to 3; the bitmask is kept as text and
				// parsed with int.Parse wherever it is read.
				ListViewItem li = new ListViewItem (oleDR.GetValue(oleDR.GetOrdinal("user")).ToString ());
				li.SubItems.Add (oleDR.GetValue(oleDR.GetOrdinal("descrizione")).ToString ());
				li.SubItems.Add (oleDR.GetValue(oleDR.GetOrdinal("password")).ToString ());
				li.SubItems.Add (oleDR.GetValue(oleDR.GetOrdinal("privilegi")).ToString ());
				listUtenti.Items.Add (li);
			}
			oleDR.Close ();
			cOleDb.Close ();
		}

		private void btnAnnulla_Click (object sender, System.EventArgs e)
		{
			// Closing here discards every edit, since the database is written only in btnOk_Click.
			Close();
		}

		private void checkSalva_CheckedChanged(object sender, System.EventArgs e)
		{
			// Each of the eight privilege checkboxes routes its change to CheckPrivilegi.
			CheckPrivilegi ();
		}

		private void btnAggiungi_Click (object sender, System.EventArgs e)
		{
			frmUtente u = new frmUtente ();
			u.modo = 0;
			u.ShowDialog ();
			// An empty name from the dialog adds nothing; otherwise the name is checked against
			// the rows already listed, not against the database.
			if (u.utente != "")
			{
				if (VerificaUtente (u.utente))
				{
					MessageBox.Show ("L'utente inserito esiste già.", "Aggiungi utente", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				else
				{
					ListViewItem li = new ListViewItem (u.utente);
					li.SubItems.Add (u.descrizione);
					li.SubItems.Add (u.password);
					// A new user starts with mask 0, no privilege bit set, until boxes are ticked
					// for its row.
					li.SubItems.Add ("0");
					listUtenti.Items.Add (li);
				}
			}
			// A form shown with ShowDialog is not disposed when it closes, so it is released here
			// after its fields have been read.
			u.Dispose ();
		}
		
		/// <summary>
		/// Returns true when any row's name equals utente, compared with string.Equals, so the
		/// check is ordinal and case-sensitive: "Mario" and "mario" count as different users. An
		/// empty list returns false.
		/// </summary>
		private bool VerificaUtente (string utente)
		{
			if (listUtenti.Items.Count > 0)
			{
				foreach (ListViewItem li in listUtenti.Items)
				{
					if (li.Text.Equals (utente))
						return true;
				}
			}
			return false;
		}

		private void btnElimina_Click (object sender, System.EventArgs e)
		{
			try
			{
				// The guard tests the focused item but the removal takes the first selected one;
				// when nothing is selected the indexer throws and the catch leaves the list
				// unchanged.
				if (listUtenti.FocusedItem != null && listUtenti.FocusedItem.Index >= 0)
				{
					listUtenti.Items.Remove (listUtenti.SelectedItems[0]);
				}
			}
			catch (Exception) {}
		}

		private void btnModifica_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (listUtenti.FocusedItem != null && listUtenti.FocusedItem.Index >= 0)
				{
					frmUtente u = new frmUtente ();
					u.modo = 1;
					ListViewItem li = listUtenti.SelectedItems[0];
					u.utente = li.SubItems[0].Text;
					// The old name is kept so that saving a row under its own name is not rejected
					// as a duplicate; only a change to another listed name is.
					string s = u.utente;
					u.descrizione = li.SubItems[1].Text;
					u.password = li.SubItems[2].Text;
					u.ShowDialog ();
					if (u.utente != "")
					{
						if (!s.Equals (u.utente) && VerificaUtente (u.utente))
						{
							MessageBox.Show ("L'utente utilizzato esiste già.", "Modifica utente", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						}
						else
						{
							// Only name, description and password are replaced; the privilege mask
							// in subitem 3 stays as it was.
							li.SubItems[0].Text = u.utente;
							li.SubItems[1].Text = u.descrizione;
							li.SubItems[2].Text = u.password;
						}
					}
					u.Dispose ();
				}
			}
			catch (Exception) {}
		}

		private void listUtenti_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (listUtenti.SelectedItems.Count > 0)
			{
				// The mask is read once into a local before the boxes are set. Each Checked
				// assignment fires CheckPrivilegi, which writes back a mix of boxes already set
				// for this row and boxes still showing the previous row. A box that does not
				// change raises no event and already matches, so the last event to fire writes the
				// row's own value.
				int privilegi = int.Parse (listUtenti.SelectedItems[0].SubItems[3].Text);
				checkTutti.Checked = ((privilegi & (int)PrivilegiOperatore.administrator) == 0 ? false : true);
				checkSalva.Checked = ((privilegi & 2) == 0 ? false : true);
				checkRipristina.Checked = ((privilegi & 4) == 0 ? false : true);
				checkPlay.Checked = ((privilegi & 8) == 0 ? false : true);
				checkMic.Checked = ((privilegi & 0x10) == 0 ? false : true);
				checkConsole.Checked = ((privilegi & 0x20) == 0 ? false : true);
				checkStream.Checked = ((privilegi & (int)PrivilegiOperatore.abilitaStream) == 0 ? false : true);
				checkRele.Checked = ((privilegi & 0x80) == 0 ? false : true);
			}
		}

		private void checkTutti_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckPrivilegi ();
		}

		/// <summary>
		/// Rebuilds the selected row's mask from the eight boxes: a ticked box sets its bit with
		/// OR, an unticked one clears it with AND NOT, so bits no box covers are kept. Example for
		/// the Salva bit: 10 | 2 stays 10, and 10 &amp; ~2 gives 8. Returns at once without a
		/// focused item; a missing selection or a non-numeric mask is swallowed by the catch.
		/// </summary>
		private void CheckPrivilegi ()
		{
			if (listUtenti.FocusedItem == null)
				return;
			if (listUtenti.FocusedItem.Index >= 0)
			{
				try
				{
					ListViewItem li = listUtenti.SelectedItems[0];
					int privilegi = int.Parse (li.SubItems[3].Text);
					if (checkTutti.Checked) privilegi |=  (int)PrivilegiOperatore.administrator;
					else                    privilegi &= ~(int)PrivilegiOperatore.administrator;
					if (checkSalva.Checked) privilegi |=  2;
					else                    privilegi &= ~2;
					if (checkRipristina.Checked) privilegi |=  4;
					else                         privilegi &= ~4;
					if (checkPlay.Checked) privilegi |=  8;
					else                   privilegi &= ~8;
					if (checkMic.Checked) privilegi |=  0x10;
					else                  privilegi &= ~0x10;
					if (checkConsole.Checked) privilegi |=  0x20;
					else                      privilegi &= ~0x20;
					if (checkStream.Checked) privilegi |=  (int)PrivilegiOperatore.abilitaStream;
					else                     privilegi &= ~(int)PrivilegiOperatore.abilitaStream;
					if (checkRele.Checked) privilegi |=  0x80;
					else                   privilegi &= ~0x80;
					li.SubItems[3].Text = privilegi.ToString();
				}
				catch (Exception) {}
			}
		}

		private void checkRipristina_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckPrivilegi ();
		}

		private void checkPlay_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckPrivilegi ();
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			bool ok = false;
			// An empty list also fails the check, so the table can never be saved with no users.
			if (listUtenti.Items.Count > 0)
			{
				foreach (ListViewItem li in listUtenti.Items)
				{
					int privilegi = int.Parse (li.SubItems[3].Text);
					if ((privilegi & (int)PrivilegiOperatore.administrator) == (int)PrivilegiOperatore.administrator)
					{
						ok = true;
						break;
					}
				}
			}
			if (!ok)
			{
				MessageBox.Show ("Deve esistere almeno un utente con privilegi di aministratore. Impossibile salvare", "Uscita", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			OleDbConnection cOleDb = new OleDbConnection ("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\evteno\\evteno.mdb;User ID=Admin;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER");
			// The whole table is deleted and every listed row is inserted again, so rows removed
			// from the list disappear from the database.
			string s = "DELETE * FROM utenti";
			OleDbCommand oleCmd = new OleDbCommand (s, cOleDb);
			cOleDb.Open ();
			// The users are replaced all together or not at all: a failed insert keeps the stored
			// users and the dialog open.
			oleCmd.Transaction = cOleDb.BeginTransaction ();
			try
			{
				oleCmd.ExecuteNonQuery ();
				foreach (ListViewItem li in listUtenti.Items)
				{
					s = "INSERT INTO utenti ([user], [password], [descrizione], [privilegi]) VALUES (?, ?, ?, ?)";
					oleCmd.CommandText = s;
					// OLE DB binds ? markers by position, not by name, so the Add calls must
					// follow the column list user, password, descrizione, privilegi, which takes
					// subitems 0, 2, 1, 3. Clearing first keeps exactly four parameters per row.
					oleCmd.Parameters.Clear ();
					oleCmd.Parameters.AddWithValue ("@user", li.SubItems[0].Text);
					oleCmd.Parameters.AddWithValue ("@password", li.SubItems[2].Text);
					oleCmd.Parameters.AddWithValue ("@descrizione", li.SubItems[1].Text);
					oleCmd.Parameters.AddWithValue ("@privilegi", int.Parse (li.SubItems[3].Text));
					oleCmd.ExecuteNonQuery ();
				}
				oleCmd.Transaction.Commit ();
			}
			catch (Exception ex)
			{
				oleCmd.Transaction.Rollback ();
				// The connection is closed here too, because the return skips the close below and
				// leaves the dialog open with its edits.
				cOleDb.Close ();
				MessageBox.Show (ex.Message, "Uscita", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			cOleDb.Close ();
			// The dialog closes only after a successful commit.
			Close ();
		}

		private void listUtenti_DoubleClick (object sender, System.EventArgs e)
		{
			// Double-clicking a row opens the same edit dialog as the Modifica button.
			if (listUtenti.FocusedItem != null && listUtenti.FocusedItem.Index >= 0)
				btnModifica_Click (sender, e);
		}

		private void checkConsole_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckPrivilegi ();
		}

		private void checkMic_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckPrivilegi ();
		}

		private void checkStream_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckPrivilegi ();
		}

		private void checkRele_CheckedChanged(object sender, System.EventArgs e)
		{
			CheckPrivilegi ();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose (disposing);
		}

		#region Codice generato da Progettazione Windows Form
			/// <summary>
			/// btnAnnulla is the form's CancelButton, so Escape reaches btnAnnulla_Click and closes
			/// without saving.
			/// </summary>
			private void InitializeComponent(){this.label1 = new System.Windows.Forms.Label();
this.listUtenti = new System.Windows.Forms.ListView();
this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
this.btnAnnulla = new System.Windows.Forms.Button();
this.btnOk = new System.Windows.Forms.Button();
this.groupBox1 = new System.Windows.Forms.GroupBox();
this.checkStream = new System.Windows.Forms.CheckBox();
this.checkConsole = new System.Windows.Forms.CheckBox();
this.checkMic = new System.Windows.Forms.CheckBox();
this.checkPlay = new System.Windows.Forms.CheckBox();
this.checkRipristina = new System.Windows.Forms.CheckBox();
this.checkSalva = new System.Windows.Forms.CheckBox();
this.checkTutti = new System.Windows.Forms.CheckBox();
this.btnAggiungi = new System.Windows.Forms.Button();
this.btnModifica = new System.Windows.Forms.Button();
this.btnElimina = new System.Windows.Forms.Button();
this.checkRele = new System.Windows.Forms.CheckBox();
this.groupBox1.SuspendLayout();
this.SuspendLayout();
// 
// label1
// 
this.label1.AutoSize = true;
this.label1.ForeColor = System.Drawing.Color.Blue;
this.label1.Location = new System.Drawing.Point(5, 9);
this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
this.label1.Name = "label1";
this.label1.Size = new System.Drawing.Size(78, 15);
this.label1.TabIndex = 0;
this.label1.Text = "Elenco utenti";
// 
// listUtenti
// 
this.listUtenti.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
this.columnHeader1,
this.columnHeader2});
this.listUtenti.Location = new System.Drawing.Point(8, 35);
this.listUtenti.Name = "listUtenti";
this.listUtenti.Size = new System.Drawing.Size(566, 160);
this.listUtenti.TabIndex = 2;
this.listUtenti.UseCompatibleStateImageBehavior = false;
this.listUtenti.View = System.Windows.Forms.View.Details;
this.listUtenti.SelectedIndexChanged += new System.EventHandler(this.listUtenti_SelectedIndexChanged);
this.listUtenti.DoubleClick += new System.EventHandler(this.listUtenti_DoubleClick);
// 
// columnHeader1
// 
this.columnHeader1.Text = "Utente";
this.columnHeader1.Width = 124;
// 
// columnHeader2
// 
this.columnHeader2.Text = "Descrizione";
this.columnHeader2.Width = 413;
// 
// btnAnnulla
// 
this.btnAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
this.btnAnnulla.Location = new System.Drawing.Point(394, 385);
this.btnAnnulla.Name = "btnAnnulla";
this.btnAnnulla.Size = new System.Drawing.Size(87, 30);
this.btnAnnulla.TabIndex = 3;
this.btnAnnulla.Text = "Annulla";
this.btnAnnulla.UseVisualStyleBackColor = true;
this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
// 
// btnOk
// 
this.btnOk.Location = new System.Drawing.Point(487, 385);
this.btnOk.Name = "btnOk";
this.btnOk.Size = new System.Drawing.Size(87, 29);
this.btnOk.TabIndex = 4;
this.btnOk.Text = "Ok";
this.btnOk.UseVisualStyleBackColor = true;
this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
// 
// groupBox1
// 
this.groupBox1.Controls.Add(this.checkRele);
this.groupBox1.Controls.Add(this.checkStream);
this.groupBox1.Controls.Add(this.checkConsole);
this.groupBox1.Controls.Add(this.checkMic);
this.groupBox1.Controls.Add(this.checkPlay);
this.groupBox1.Controls.Add(this.checkRipristina);
this.groupBox1.Controls.Add(this.checkSalva);
this.groupBox1.Controls.Add(this.checkTutti);
this.groupBox1.Location = new System.Drawing.Point(8, 237);
this.groupBox1.Name = "groupBox1";
this.groupBox1.Size = new System.Drawing.Size(563, 142);
this.groupBox1.TabIndex = 5;
this.groupBox1.TabStop = false;
this.groupBox1.Text = "Privilegi";
// 
// checkStream
// 
this.checkStream.AutoSize = true;
this.checkStream.Location = new System.Drawing.Point(199, 110);
this.checkStream.Name = "checkStream";
this.checkStream.Size = new System.Drawing.Size(101, 19);
this.checkStream.TabIndex = 6;
this.checkStream.Text = "Stream casse";
this.checkStream.UseVisualStyleBackColor = true;
this.checkStream.CheckedChanged += new System.EventHandler(this.checkStream_CheckedChanged);
// 
// checkConsole
// 
this.checkConsole.AutoSize = true;
this.checkConsole.Location = new System.Drawing.Point(199, 81);
this.checkConsole.Name = "checkConsole";
this.checkConsole.Size = new System.Drawing.Size(94, 19);
this.checkConsole.TabIndex = 5;
this.checkConsole.Text = "Usa console";
this.checkConsole.UseVisualStyleBackColor = true;
this.checkConsole.CheckedChanged += new System.EventHandler(this.checkConsole_CheckedChanged);
// 
// checkMic
// 
this.checkMic.AutoSize = true;
this.checkMic.Location = new System.Drawing.Point(199, 53);
this.checkMic.Name = "checkMic";
this.checkMic.Size = new System.Drawing.Size(106, 19);
this.checkMic.TabIndex = 4;
this.checkMic.Text = "Usa microfono";
this.checkMic.UseVisualStyleBackColor = true;
this.checkMic.CheckedChanged += new System.EventHandler(this.checkMic_CheckedChanged);
// 
// checkPlay
// 
this.checkPlay.AutoSize = true;
this.checkPlay.Location = new System.Drawing.Point(13, 110);
this.checkPlay.Name = "checkPlay";
this.checkPlay.Size = new System.Drawing.Size(157, 19);
this.checkPlay.TabIndex = 3;
this.checkPlay.Text = "Riproduzione messaggi";
this.checkPlay.UseVisualStyleBackColor = true;
this.checkPlay.CheckedChanged += new System.EventHandler(this.checkPlay_CheckedChanged);
// 
// checkRipristina
// 
this.checkRipristina.AutoSize = true;
this.checkRipristina.Location = new System.Drawing.Point(13, 81);
this.checkRipristina.Name = "checkRipristina";
this.checkRipristina.Size = new System.Drawing.Size(175, 19);
this.checkRipristina.TabIndex = 2;
this.checkRipristina.Text = "Ripristina la configurazione";
this.checkRipristina.UseVisualStyleBackColor = true;
this.checkRipristina.CheckedChanged += new System.EventHandler(this.checkRipristina_CheckedChanged);
// 
// checkSalva
// 
this.checkSalva.AutoSize = true;
this.checkSalva.Location = new System.Drawing.Point(13, 53);
this.checkSalva.Name = "checkSalva";
this.checkSalva.Size = new System.Drawing.Size(153, 19);
this.checkSalva.TabIndex = 1;
this.checkSalva.Text = "Salva la configurazione";
this.checkSalva.UseVisualStyleBackColor = true;
this.checkSalva.CheckedChanged += new System.EventHandler(this.checkSalva_CheckedChanged);
// 
// checkTutti
// 
this.checkTutti.AutoSize = true;
this.checkTutti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.checkTutti.Location = new System.Drawing.Point(13, 26);
this.checkTutti.Name = "checkTutti";
this.checkTutti.Size = new System.Drawing.Size(123, 19);
this.checkTutti.TabIndex = 0;
this.checkTutti.Text = "Amministratore";
this.checkTutti.UseVisualStyleBackColor = true;
this.checkTutti.CheckedChanged += new System.EventHandler(this.checkTutti_CheckedChanged);
// 
// btnAggiungi
// 
this.btnAggiungi.Location = new System.Drawing.Point(9, 201);
this.btnAggiungi.Name = "btnAggiungi";
this.btnAggiungi.Size = new System.Drawing.Size(93, 30);
this.btnAggiungi.TabIndex = 6;
this.btnAggiungi.Text = "Aggiungi";
this.btnAggiungi.UseVisualStyleBackColor = true;
this.btnAggiungi.Click += new System.EventHandler(this.btnAggiungi_Click);
// 
// btnModifica
// 
this.btnModifica.Location = new System.Drawing.Point(108, 201);
this.btnModifica.Name = "btnModifica";
this.btnModifica.Size = new System.Drawing.Size(93, 30);
this.btnModifica.TabIndex = 7;
this.btnModifica.Text = "Modifica";
this.btnModifica.UseVisualStyleBackColor = true;
this.btnModifica.Click += new System.EventHandler(this.btnModifica_Click);
// 
// btnElimina
// 
this.btnElimina.Location = new System.Drawing.Point(207, 201);
this.btnElimina.Name = "btnElimina";
this.btnElimina.Size = new System.Drawing.Size(93, 30);
this.btnElimina.TabIndex = 8;
this.btnElimina.Text = "Elimina";
this.btnElimina.UseVisualStyleBackColor = true;
this.btnElimina.Click += new System.EventHandler(this.btnElimina_Click);
// 
// checkRele
// 
this.checkRele.AutoSize = true;
this.checkRele.Location = new System.Drawing.Point(372, 53);
this.checkRele.Name = "checkRele";
this.checkRele.Size = new System.Drawing.Size(108, 19);
this.checkRele.TabIndex = 7;
this.checkRele.Text = "Attivazione relè";
this.checkRele.UseVisualStyleBackColor = true;
this.checkRele.CheckedChanged += new System.EventHandler(this.checkRele_CheckedChanged);
// 
// frmUtenti
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.CancelButton = this.btnAnnulla;
this.ClientSize = new System.Drawing.Size(581, 420);
this.Controls.Add(this.btnElimina);
this.Controls.Add(this.btnModifica);
this.Controls.Add(this.btnAggiungi);
this.Controls.Add(this.groupBox1);
this.Controls.Add(this.btnOk);
this.Controls.Add(this.btnAnnulla);
this.Controls.Add(this.listUtenti);
this.Controls.Add(this.label1);
this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
this.Margin = new System.Windows.Forms.Padding(4);
this.MaximizeBox = false;
this.MinimizeBox = false;
this.Name = "frmUtenti";
this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
this.Text = "Gestione Utenti";
this.Load += new System.EventHandler(this.frmUtenti_Load);
this.groupBox1.ResumeLayout(false);
this.groupBox1.PerformLayout();
this.ResumeLayout(false);
this.PerformLayout();}
			#endregion

	}
}
