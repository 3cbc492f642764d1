/*
 * Shows pictureBox1 in a resizable window whose position and size are stored per user in the
 * generale table. Other code reaches the picture box through pb, filled on Load, and must set user
 * before the form loads so the right row is read and later updated. Closing saves the geometry
 * and, unless exiting is set, hides the form instead of closing it; clicking the picture also
 * hides it.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Data.OleDb;

namespace Evteno
{
	public class frmWebCam : System.Windows.Forms.Form
	{
		private PictureBox pictureBox1;

		public PictureBox pb;
		public bool exiting;
		public string user;

		#region Codice generato da Progettazione Windows Form
		private System.ComponentModel.IContainer components;
		#endregion // Fine sezione controlli progettati da Progettazione Windows Form

		public frmWebCam()
		{
			InitializeComponent();
		}

		private void frmWebCam_Load(object sender, System.EventArgs e)
		{
			// pb stays null until the form has loaded for the first time.
			pb = this.pictureBox1;
			OleDbConnection cOleDb = new OleDbConnection ("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\evteno\\evteno.mdb;User ID=Admin;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER");
			OleDbCommand oleCmd = new OleDbCommand ("SELECT * FROM generale WHERE user=?", cOleDb);
			// A null user is passed as DBNull; an SQL equality with NULL is never true, so no row
			// matches and the designer size is kept.
			oleCmd.Parameters.AddWithValue ("@user", (object)user ?? DBNull.Value);
			cOleDb.Open ();
			OleDbDataReader oleDR = oleCmd.ExecuteReader ();
			// A missing column or a non-numeric value stops the restore at that field, while
			// fields already applied stay. Setting Width and Height raises Resize, so the picture
			// box follows.
			try
			{
				if (oleDR.Read ())
				{
					this.Left = int.Parse (oleDR.GetValue(oleDR.GetOrdinal("videox")).ToString ());
					this.Top = int.Parse (oleDR.GetValue(oleDR.GetOrdinal("videoy")).ToString ());
					this.Width = int.Parse (oleDR.GetValue(oleDR.GetOrdinal("videow")).ToString ());
					this.Height = int.Parse (oleDR.GetValue(oleDR.GetOrdinal("videoh")).ToString ());
				}
			}
			catch (Exception) {}
			cOleDb.Close ();
		}

		private void frmWebCam_Resize(object sender, System.EventArgs e)
		{
			// The picture box tracks the window's outer size minus fixed offsets, so it grows and
			// shrinks with the form.
			pictureBox1.Width = this.Width - 22;
			pictureBox1.Height = this.Height - 44;
		}

		private void pictureBox1_Click(object sender, System.EventArgs e)
		{
			this.Hide ();
		}

		private void frmWebCam_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			OleDbConnection cOleDb = new OleDbConnection ("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\evteno\\evteno.mdb;User ID=Admin;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER");
			// The geometry is saved on every close attempt, including the ones turned into a hide
			// below.
			OleDbCommand oleCmd = new OleDbCommand ("UPDATE generale SET [videox]=" + Left.ToString() + ", [videoy]=" + Top.ToString() + ", [videow]=" +
				Width.ToString() + ", [videoh]=" + Height.ToString() + " WHERE user=?", cOleDb);
			oleCmd.Parameters.AddWithValue ("@user", (object)user ?? DBNull.Value);
			cOleDb.Open ();
			oleCmd.ExecuteNonQuery ();
			cOleDb.Close ();
			// Without exiting set, the close is cancelled and the form only hidden, so the
			// instance and pb stay usable for showing again.
			if (!exiting)
			{
				e.Cancel = true;
				this.Hide ();
			}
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
					components.Dispose ();
				}
			}
			base.Dispose (disposing);
		}

		#region Codice generato da Progettazione Windows Form
		private void InitializeComponent(){
this.pictureBox1 = new System.Windows.Forms.PictureBox();
((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
this.SuspendLayout();
// 
// pictureBox1
// 
this.pictureBox1.Location = new System.Drawing.Point(3, 3);
this.pictureBox1.Name = "pictureBox1";
this.pictureBox1.Size = new System.Drawing.Size(440, 317);
this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
this.pictureBox1.TabIndex = 0;
this.pictureBox1.TabStop = false;
this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
// 
// frmWebCam
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.ClientSize = new System.Drawing.Size(447, 325);
this.Controls.Add(this.pictureBox1);
this.MinimizeBox = false;
this.Name = "frmWebCam";
this.Text = "Zoom";
this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmWebCam_FormClosing);
this.Load += new System.EventHandler(this.frmWebCam_Load);
this.Resize += new System.EventHandler(this.frmWebCam_Resize);
((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
this.ResumeLayout(false);
}
		#endregion
	}
}
