/*
 * Picks the account (tblAccount) that a row's jobs are charged to, kept in the row's idAccount.
 * Open lists the accounts and shows the row's own; Changed tells whether the user picked another,
 * PrepareUpdate refuses an empty choice when one is required, and Fill writes the choice into a row.
 */
using System;
using System.Collections;
using System.Data;
using Console.Data;
using System.Windows.Forms;

namespace Console.VisualInterface
{
	public class UCSetAccount : UserControl
	{
		private Label labelAccount;
		private ComboBox comboAccount;
		/// <summary>
		/// The id of each entry of comboAccount; the first entry, no account, has DBNull.
		/// </summary>
		private ArrayList ids = new ArrayList();
		private bool bRequired;
		private bool bChanged;
		private bool bLoading;

		public UCSetAccount()
		{
			InitializeComponent();
		}

		public bool Changed
		{
			get { return bChanged; }
		}

		/// <summary>
		/// row may be null: nothing is chosen then.
		/// </summary>
		public void Open(DataRow row, bool bRequired, bool bReadOnly)
		{
			this.bRequired = bRequired;
			bLoading = true;
			comboAccount.Items.Clear();
			ids.Clear();
			comboAccount.Items.Add("(nenhuma)");
			ids.Add(DBNull.Value);
			DataTable accounts = Sql.Table(Global.data.Connection, Global.data.Transaction, "SELECT idAccount, nmAccount FROM tblAccount ORDER BY nmAccount");
			foreach (DataRow account in accounts.Rows)
			{
				comboAccount.Items.Add(account["nmAccount"]);
				ids.Add(account["idAccount"]);
			}
			object id = row != null ? row["idAccount"] : DBNull.Value;
			comboAccount.SelectedIndex = Math.Max(0, ids.IndexOf(id));
			comboAccount.Enabled = !bReadOnly;
			bLoading = false;
			bChanged = false;
		}

		public bool PrepareUpdate()
		{
			if (bRequired && comboAccount.SelectedIndex <= 0)
			{
				Global.ShowWarning("MSG_FIELD_REQUIRED");
				comboAccount.Focus();
				return false;
			}
			return true;
		}

		public void Fill(DataRowView row)
		{
			row["idAccount"] = ids[Math.Max(0, comboAccount.SelectedIndex)];
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.labelAccount = new System.Windows.Forms.Label();
			this.comboAccount = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// labelAccount
			// 
			this.labelAccount.Location = new System.Drawing.Point(0, 0);
			this.labelAccount.Name = "labelAccount";
			this.labelAccount.Size = new System.Drawing.Size(380, 18);
			this.labelAccount.TabIndex = 0;
			this.labelAccount.Text = "Conta a debitar pelos trabalhos desta impressora:";
			// 
			// comboAccount
			// 
			this.comboAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboAccount.Location = new System.Drawing.Point(0, 22);
			this.comboAccount.Name = "comboAccount";
			this.comboAccount.Size = new System.Drawing.Size(260, 21);
			this.comboAccount.TabIndex = 1;
			this.comboAccount.SelectedIndexChanged += new System.EventHandler(this.comboAccount_SelectedIndexChanged);
			// 
			// UCSetAccount
			// 
			this.Controls.Add(this.comboAccount);
			this.Controls.Add(this.labelAccount);
			this.Name = "UCSetAccount";
			this.Size = new System.Drawing.Size(384, 48);
			this.ResumeLayout(false);
		}
		#endregion

		private void comboAccount_SelectedIndexChanged(object sender, EventArgs e)
		{
			bChanged |= !bLoading;
		}
	}
}
