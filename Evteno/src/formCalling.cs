/*
 * A small, fixed, always-on-top window, centred on screen and kept off the taskbar, whose only
 * content is one bold blue label filling its 240 by 60 client area.
 */
using System;
using System.Windows.Forms;

namespace Evteno
{
	/// <summary>
	/// Shown by timer2_Tick while a call is dialling or ringing, hidden when it is answered or ends.
	/// </summary>
	public class formCalling : System.Windows.Forms.Form
	{
		#region Codice generato da Progettazione Windows Form
		private System.Windows.Forms.Label label1;
		#endregion // Fine sezione controlli progettati da Progettazione Windows Form

		public formCalling()
		{
			InitializeComponent();
		}

		#region Codice generato da Progettazione Windows Form
		/// <summary>
		/// With ControlBox false the window has no close button in its title bar, so code must hide
		/// or close it.
		/// </summary>
		private void InitializeComponent(){
this.label1 = new System.Windows.Forms.Label();
this.SuspendLayout();
// 
// label1
// 
this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
this.label1.ForeColor = System.Drawing.Color.Blue;
this.label1.Name = "label1";
this.label1.Text = "Chiamata in corso...";
this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
// 
// formCalling
// 
this.ControlBox = false;
this.Controls.Add(this.label1);
this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
this.Name = "formCalling";
this.ShowInTaskbar = false;
this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
this.Text = "Evteno";
this.ClientSize = new System.Drawing.Size(240, 60);
this.TopMost = true;
this.ResumeLayout(false);
}
		#endregion
	}
}
