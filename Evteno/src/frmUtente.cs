/*
 * A dialog that adds or edits one user record. The caller fills modo, utente, descrizione and
 * password, shows the form, and reads the three strings back afterwards. The Load handler copies
 * the strings into the text boxes and then clears utente, so only the Ok handler can make it
 * non-empty again, by copying every box back. Annulla, the Escape key and the window's close box
 * all leave utente empty. Ok with a blank name box also returns it empty. Captions come from the
 * Evteno.local resources; if a lookup throws, the designer's Italian text stays.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace Evteno
{
	/// <summary>
	/// Adds (modo 0) or modifies (modo 1) one user of frmUtenti.
	/// </summary>
	public class frmUtente : System.Windows.Forms.Form
	{
		/// <summary>
		/// Reads the shared Evteno.local resources from the assembly that contains frmMain.
		/// </summary>
		private ResourceManager RM = new ResourceManager ("Evteno.local", typeof(frmMain).Assembly);
		/// <summary>
		/// Only chooses the title: 0 uses the "aggiungi" string and any other value uses
		/// "modifica". Nothing else in the form depends on it.
		/// </summary>
		public int modo;
		public string utente = "";
		public string descrizione = "";
		public string password = "";

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox textUtente;
		private System.Windows.Forms.TextBox textDescrizione;
		private System.Windows.Forms.TextBox textPassword;
		private System.Windows.Forms.Button btnAnnulla;
		private System.Windows.Forms.Button btnOk;

		public frmUtente ()
		{
			InitializeComponent();
			try
			{
				label1.Text = RM.GetString ("utente");
				label2.Text = RM.GetString ("descrizione");
				label3.Text = RM.GetString ("password");
				btnAnnulla.Text = RM.GetString ("annulla");
			}
			catch (Exception) {}
		}

		private void frmUtente_Load (object sender, System.EventArgs e)
		{
			try
			{
				// Built in Load, not the constructor, because modo is a public field the caller
				// can only set after construction. For example, modo 1 gives the "modifica"
				// string, a space, then the "utente" string.
				this.Text = RM.GetString (modo == 0 ? "aggiungi" : "modifica") + " " + RM.GetString ("utente");
			}
			catch (Exception) {}
			// The boxes must be filled before utente is cleared below; swapping the steps would
			// show an empty user name.
			textUtente.Text = utente;
			textDescrizione.Text = descrizione;
			textPassword.Text = password;
			// The caller reads an empty utente as cancelled, so it stays empty unless Ok is pressed.
			utente = "";
		}

		private void btnOk_Click (object sender, System.EventArgs e)
		{
			// Copied exactly as typed, with no trimming or validation.
			utente = textUtente.Text;
			descrizione = textDescrizione.Text;
			password = textPassword.Text;
			Close ();
		}

		/// <summary>
		/// Only utente was reset at load. On this path descrizione and password still hold what the
		/// caller passed in, so a caller must test utente, not the other two fields.
		/// </summary>
		private void btnAnnulla_Click (object sender, System.EventArgs e)
		{
			Close ();
		}

		private void InitializeComponent ()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.textUtente = new System.Windows.Forms.TextBox();
			this.textDescrizione = new System.Windows.Forms.TextBox();
			this.textPassword = new System.Windows.Forms.TextBox();
			this.btnAnnulla = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.TabIndex = 0;
			this.label1.Text = "Utente";
			// 
			// textUtente
			// 
			this.textUtente.Location = new System.Drawing.Point(110, 12);
			this.textUtente.Name = "textUtente";
			this.textUtente.Size = new System.Drawing.Size(250, 21);
			this.textUtente.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 45);
			this.label2.Name = "label2";
			this.label2.TabIndex = 2;
			this.label2.Text = "Descrizione";
			// 
			// textDescrizione
			// 
			this.textDescrizione.Location = new System.Drawing.Point(110, 42);
			this.textDescrizione.Name = "textDescrizione";
			this.textDescrizione.Size = new System.Drawing.Size(250, 21);
			this.textDescrizione.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 75);
			this.label3.Name = "label3";
			this.label3.TabIndex = 4;
			this.label3.Text = "Password";
			// 
			// textPassword
			// 
			this.textPassword.Location = new System.Drawing.Point(110, 72);
			this.textPassword.Name = "textPassword";
			// Only the display is masked; Text still returns the typed characters, which the Ok
			// handler copies into password.
			this.textPassword.PasswordChar = '*';
			this.textPassword.Size = new System.Drawing.Size(250, 21);
			this.textPassword.TabIndex = 5;
			// 
			// btnAnnulla
			// 
			this.btnAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnAnnulla.Location = new System.Drawing.Point(180, 108);
			this.btnAnnulla.Name = "btnAnnulla";
			this.btnAnnulla.Size = new System.Drawing.Size(87, 30);
			this.btnAnnulla.TabIndex = 7;
			this.btnAnnulla.Text = "Annulla";
			this.btnAnnulla.UseVisualStyleBackColor = true;
			this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(273, 108);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(87, 30);
			// Ok gets TabIndex 6 and Annulla 7, so tabbing from the password box (5) reaches Ok
			// first, even though Annulla sits to its left.
			this.btnOk.TabIndex = 6;
			this.btnOk.Text = "Ok";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// frmUtente
			// 
			this.AcceptButton = this.btnOk;
			// The layout was designed for a 7 by 15 font cell. With AutoScaleMode.Font, the form
			// rescales when the actual font measures differently.
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			// Pressing Escape clicks Annulla, which closes the form with utente still empty.
			this.CancelButton = this.btnAnnulla;
			this.ClientSize = new System.Drawing.Size(372, 148);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnAnnulla);
			this.Controls.Add(this.textPassword);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.textDescrizione);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.textUtente);
			this.Controls.Add(this.label1);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmUtente";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Utente";
			this.Load += new System.EventHandler(this.frmUtente_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
