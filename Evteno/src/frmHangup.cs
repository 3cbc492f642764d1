/*
 * Keeps a small always-on-top hang-up button on screen during a call. Load moves the form to the
 * coordinates stored in generale for user, and each time the form is hidden its current
 * coordinates are written back to that row. The button calls frmMain.linphoneTerminate and then
 * hides the form.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Evteno
{
	/// <summary>
	/// Shown while a call is connected. The button ends the call with linphoneTerminate; timer2_Tick
	/// then reads "offhook" and resets the call state. The window position is kept per user in
	/// generale.hangupx/hangupy.
	/// </summary>
	public class frmHangup : System.Windows.Forms.Form
	{
		/// <summary>
		/// Must be set before the form is first shown, because Load reads it only then. Null is
		/// treated as "".
		/// </summary>
		public string user = "";

		private const string connStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\evteno\\evteno.mdb;User ID=Admin;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";

		#region Codice generato da Progettazione Windows Form
		private System.Windows.Forms.Button btnHangup;
		#endregion // Fine sezione controlli progettati da Progettazione Windows Form

		public frmHangup()
		{
			InitializeComponent();
		}

		private void frmHangup_Load(object sender, System.EventArgs e)
		{
			// A missing row, a non-numeric value or a database error leaves the designer location
			// (100, 100). StartPosition is Manual, so that location is what is used.
			try
			{
				OleDbConnection conn = new OleDbConnection (connStr);
				OleDbCommand cmd = new OleDbCommand ("SELECT * FROM generale WHERE user=?", conn);
				cmd.Parameters.AddWithValue ("@user", user ?? "");
				conn.Open ();
				OleDbDataReader reader = cmd.ExecuteReader ();
				if (reader.Read ())
				{
					this.Left = int.Parse (reader.GetValue (reader.GetOrdinal ("hangupx")).ToString ());
					this.Top = int.Parse (reader.GetValue (reader.GetOrdinal ("hangupy")).ToString ());
				}
				conn.Close ();
			}
			catch (Exception) {}
		}

		// The position is saved each time the window is hidden, whoever hides it.
		private void frmHangup_VisibleChanged(object sender, System.EventArgs e)
		{
			if (Visible)
				return;
			try
			{
				OleDbConnection conn = new OleDbConnection (connStr);
				OleDbCommand cmd = new OleDbCommand ("UPDATE generale SET [hangupx]=?, [hangupy]=? WHERE user=?", conn);
				cmd.Parameters.AddWithValue ("@hangupx", Left);
				cmd.Parameters.AddWithValue ("@hangupy", Top);
				cmd.Parameters.AddWithValue ("@user", user ?? "");
				conn.Open ();
				cmd.ExecuteNonQuery ();
				conn.Close ();
			}
			catch (Exception) {}
		}

		private void btnHangup_Click(object sender, System.EventArgs e)
		{
			// A buffer with capacity 100 is passed to linphoneTerminate. Its contents are not read
			// here.
			StringBuilder status = new StringBuilder (100);
			frmMain.linphoneTerminate (status);
			// Hiding fires VisibleChanged, which saves the current position.
			Hide ();
		}

		#region Codice generato da Progettazione Windows Form
		private void InitializeComponent(){
this.btnHangup = new System.Windows.Forms.Button();
this.SuspendLayout();
// 
// btnHangup
// 
this.btnHangup.BackColor = System.Drawing.Color.Red;
this.btnHangup.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
this.btnHangup.ForeColor = System.Drawing.Color.White;
this.btnHangup.Location = new System.Drawing.Point(6, 6);
this.btnHangup.Name = "btnHangup";
this.btnHangup.Size = new System.Drawing.Size(148, 40);
this.btnHangup.TabIndex = 0;
this.btnHangup.Text = "Riaggancia";
this.btnHangup.UseVisualStyleBackColor = false;
this.btnHangup.Click += new System.EventHandler(this.btnHangup_Click);
// 
// frmHangup
// 
this.ControlBox = false;
this.Controls.Add(this.btnHangup);
this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
this.Location = new System.Drawing.Point(100, 100);
this.Name = "frmHangup";
this.ShowInTaskbar = false;
this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
this.Text = "Evteno";
this.ClientSize = new System.Drawing.Size(160, 52);
this.TopMost = true;
this.Load += new System.EventHandler(this.frmHangup_Load);
this.VisibleChanged += new System.EventHandler(this.frmHangup_VisibleChanged);
this.ResumeLayout(false);
}
		#endregion
	}
}
