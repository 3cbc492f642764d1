/*
 * Shows a modal user and password prompt and hands back the typed values through the public
 * fields. The caller reads user after the dialog closes: an empty user means the prompt was
 * cancelled or closed.
 */
using System;
using System.Windows.Forms;

namespace Evteno
{
	/// <summary>
	/// Asks for a user and a password: mode 0 the program's login, mode 1 the device's web credentials.
	/// </summary>
	public class formLogin : System.Windows.Forms.Form
	{
		public string user = "";
		public string password = "";

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textUser;
		private System.Windows.Forms.TextBox textPassword;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnAnnulla;

		public formLogin(int modo)
		{
			InitializeComponent();
			if (modo == 1)
				this.Text = "Device access";
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			user = textUser.Text;
			password = textPassword.Text;
			// The password box is cleared once its text has been copied, so showing the same
			// instance again does not prefill it.
			textPassword.Text = "";
			// Setting DialogResult on a modal form closes it, and FormClosing then keeps user.
			this.DialogResult = DialogResult.OK;
		}

		private void formLogin_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Cancel, or closing the window, leaves no user.
			if (this.DialogResult != DialogResult.OK)
				user = "";
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.textUser = new System.Windows.Forms.TextBox();
			this.textPassword = new System.Windows.Forms.TextBox();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnAnnulla = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(70, 20);
			this.label1.Text = "User";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(12, 45);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(70, 20);
			this.label2.Text = "Password";
			// 
			// textUser
			// 
			this.textUser.Location = new System.Drawing.Point(90, 12);
			this.textUser.Name = "textUser";
			this.textUser.Size = new System.Drawing.Size(170, 20);
			this.textUser.TabIndex = 0;
			// 
			// textPassword
			// 
			this.textPassword.Location = new System.Drawing.Point(90, 42);
			this.textPassword.Name = "textPassword";
			this.textPassword.PasswordChar = '*';
			this.textPassword.Size = new System.Drawing.Size(170, 20);
			this.textPassword.TabIndex = 1;
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(90, 78);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(80, 25);
			this.btnOk.TabIndex = 2;
			this.btnOk.Text = "OK";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnAnnulla
			// 
			this.btnAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnAnnulla.Location = new System.Drawing.Point(180, 78);
			this.btnAnnulla.Name = "btnAnnulla";
			this.btnAnnulla.Size = new System.Drawing.Size(80, 25);
			this.btnAnnulla.TabIndex = 3;
			this.btnAnnulla.Text = "Cancel";
			// 
			// formLogin
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnAnnulla;
			this.ClientSize = new System.Drawing.Size(274, 115);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.textUser);
			this.Controls.Add(this.textPassword);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnAnnulla);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "formLogin";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Login";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formLogin_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
