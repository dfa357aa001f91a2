/*
 * The dialog of a new account: its name, its quota and balance (UCQuota) and the users linked to
 * it (UCUserAccountLinker). New adds the account to the given data set and saves it with its
 * users when the dialog closes with OK; row is then the new row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Console.Data;

namespace Console.VisualInterface
{
	public class frmAccountProperties : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.TextBox txtName;
		private Console.VisualInterface.UCQuota ucQuota;
		private System.Windows.Forms.Label lblUsers;
		private Console.VisualInterface.UCUserAccountLinker ucUsers;
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.Button buttonCancel;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Set by New to a detached row; after OK it is in its table and saved, so the caller can
		/// read the new account from it.
		/// </summary>
		public DSAccount.tblAccountRow row;

		public frmAccountProperties()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lblName = new System.Windows.Forms.Label();
			this.txtName = new System.Windows.Forms.TextBox();
			this.ucQuota = new Console.VisualInterface.UCQuota();
			this.lblUsers = new System.Windows.Forms.Label();
			this.ucUsers = new Console.VisualInterface.UCUserAccountLinker();
			this.buttonOk = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblName
			// 
			this.lblName.Location = new System.Drawing.Point(8, 12);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(104, 16);
			this.lblName.TabIndex = 0;
			this.lblName.Text = "Nome:";
			// 
			// txtName
			// 
			this.txtName.Location = new System.Drawing.Point(128, 10);
			this.txtName.MaxLength = 255;
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(200, 21);
			this.txtName.TabIndex = 1;
			this.txtName.Text = "";
			// 
			// ucQuota
			// 
			this.ucQuota.Location = new System.Drawing.Point(0, 36);
			this.ucQuota.Name = "ucQuota";
			this.ucQuota.TabIndex = 2;
			// 
			// lblUsers
			// 
			this.lblUsers.Location = new System.Drawing.Point(8, 112);
			this.lblUsers.Name = "lblUsers";
			this.lblUsers.Size = new System.Drawing.Size(200, 16);
			this.lblUsers.TabIndex = 3;
			this.lblUsers.Text = "Usuários da conta:";
			// 
			// ucUsers
			// 
			this.ucUsers.Location = new System.Drawing.Point(8, 130);
			this.ucUsers.Name = "ucUsers";
			this.ucUsers.Size = new System.Drawing.Size(320, 160);
			this.ucUsers.TabIndex = 4;
			// 
			// buttonOk
			// 
			this.buttonOk.Location = new System.Drawing.Point(168, 302);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.TabIndex = 5;
			this.buttonOk.Text = "&Ok";
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(253, 302);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.TabIndex = 6;
			this.buttonCancel.Text = "&Cancelar";
			// 
			// frmAccountProperties
			// 
			this.AcceptButton = this.buttonOk;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(336, 336);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.ucUsers);
			this.Controls.Add(this.lblUsers);
			this.Controls.Add(this.ucQuota);
			this.Controls.Add(this.txtName);
			this.Controls.Add(this.lblName);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAccountProperties";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Nova conta";
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Shows the dialog for a new account of ds; false when it is cancelled.
		/// </summary>
		public bool New(DSAccount ds)
		{
			// The row stays out of the table until OK, so a cancelled dialog leaves ds.tblAccount
			// unchanged.
			row = ds.tblAccount.NewtblAccountRow();
			row.stActive = 1;
			ucUsers.Open();
			return ShowDialog() == DialogResult.OK;
		}

		/// <summary>
		/// Saves the account and then its users, whose links need the account's new key. The
		/// dialog stays open when the save fails.
		/// </summary>
		private void buttonOk_Click(object sender, EventArgs e)
		{
			try
			{
				row.nmAccount = txtName.Text.Trim();
				row.nmAccountUpper = row.nmAccount.ToUpper();
				ucQuota.Save(row);
				// A retry after a failed save finds the row already attached and skips this, since
				// Rows.Add throws on a row that already belongs to the table.
				if (row.RowState == System.Data.DataRowState.Detached)
					row.Table.Rows.Add(row);
				Global.data.Save((DSAccount)row.Table.DataSet, Global.numberFormatInfo);
				// With the row Unchanged, it no longer counts among the data set's pending
				// changes.
				row.AcceptChanges();
				ucUsers.idAccount = row.idAccount.ToString();
				ucUsers.Save();
				DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				// If ucUsers.Save fails, the account is already saved, so another OK saves it
				// again and retries only the users.
				Global.ShowError(ex);
			}
		}
	}
}
