/*
 * Asks for the user and password to reach a domain's directory.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Console.VisualInterface
{
	/// <summary>
	/// Used through Show; after it returns true the caller reads textUser and textPwd.
	/// </summary>
	public class frmLogin : Form
	{
		public TextBox textUser;
		public TextBox textPwd;
		private Label lblUser;
		private Label lblPwd;
		/// <summary>
		/// Its DialogResult closes the form with OK without checks, so empty fields still return
		/// true.
		/// </summary>
		private Button buttonOK;
		private Button buttonCancel;
		private System.ComponentModel.Container components = null;

		public frmLogin()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Shows the dialog with user filled in; true when the user chose OK.
		/// </summary>
		public bool Show(string user)
		{
			textUser.Text = user;
			// Cleared each time, so a reused form never shows the previous password.
			textPwd.Text = "";
			return ShowDialog() == DialogResult.OK;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lblUser = new Label();
			this.lblPwd = new Label();
			this.textUser = new TextBox();
			this.textPwd = new TextBox();
			this.buttonOK = new Button();
			this.buttonCancel = new Button();
			this.SuspendLayout();
			//
			// lblUser
			//
			this.lblUser.Location = new Point(8, 12);
			this.lblUser.Name = "lblUser";
			this.lblUser.Size = new Size(64, 16);
			this.lblUser.TabIndex = 0;
			this.lblUser.Text = "Usuário:";
			//
			// textUser
			//
			this.textUser.Location = new Point(80, 8);
			this.textUser.Name = "textUser";
			this.textUser.Size = new Size(184, 20);
			this.textUser.TabIndex = 1;
			//
			// lblPwd
			//
			this.lblPwd.Location = new Point(8, 40);
			this.lblPwd.Name = "lblPwd";
			this.lblPwd.Size = new Size(64, 16);
			this.lblPwd.TabIndex = 2;
			this.lblPwd.Text = "Senha:";
			//
			// textPwd
			//
			this.textPwd.Location = new Point(80, 36);
			this.textPwd.Name = "textPwd";
			this.textPwd.PasswordChar = '*';
			this.textPwd.Size = new Size(184, 20);
			this.textPwd.TabIndex = 3;
			//
			// buttonOK
			//
			this.buttonOK.DialogResult = DialogResult.OK;
			this.buttonOK.Location = new Point(104, 72);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.TabIndex = 4;
			this.buttonOK.Text = "OK";
			//
			// buttonCancel
			//
			this.buttonCancel.DialogResult = DialogResult.Cancel;
			this.buttonCancel.Location = new Point(189, 72);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.TabIndex = 5;
			this.buttonCancel.Text = "Cancelar";
			//
			// frmLogin
			//
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new Size(272, 104);
			this.Controls.Add(this.lblUser);
			this.Controls.Add(this.textUser);
			this.Controls.Add(this.lblPwd);
			this.Controls.Add(this.textPwd);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmLogin";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Acesso ao domínio";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
