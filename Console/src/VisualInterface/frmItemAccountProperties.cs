/*
 * The dialog of a new item account: its description and its quota and balance (UCQuota). New adds
 * the item account to the given data set and inserts it into tblItemAccount when the dialog closes
 * with OK; row is then the new row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Console.Data;

namespace Console.VisualInterface
{
	public class frmItemAccountProperties : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblItem;
		private System.Windows.Forms.TextBox txtItem;
		private Console.VisualInterface.UCQuota ucQuota;
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.Button buttonCancel;
		private System.ComponentModel.Container components = null;

		public DSItemAccount.tblItemAccountRow row;

		public frmItemAccountProperties()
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
			this.lblItem = new System.Windows.Forms.Label();
			this.txtItem = new System.Windows.Forms.TextBox();
			this.ucQuota = new Console.VisualInterface.UCQuota();
			this.buttonOk = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblItem
			// 
			this.lblItem.Location = new System.Drawing.Point(8, 12);
			this.lblItem.Name = "lblItem";
			this.lblItem.Size = new System.Drawing.Size(104, 16);
			this.lblItem.TabIndex = 0;
			this.lblItem.Text = "Descrição:";
			// 
			// txtItem
			// 
			this.txtItem.Location = new System.Drawing.Point(128, 10);
			this.txtItem.MaxLength = 255;
			this.txtItem.Name = "txtItem";
			this.txtItem.Size = new System.Drawing.Size(200, 21);
			this.txtItem.TabIndex = 1;
			this.txtItem.Text = "";
			// 
			// ucQuota
			// 
			this.ucQuota.Location = new System.Drawing.Point(0, 36);
			this.ucQuota.Name = "ucQuota";
			this.ucQuota.TabIndex = 2;
			// 
			// buttonOk
			// 
			this.buttonOk.Location = new System.Drawing.Point(168, 116);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.TabIndex = 3;
			this.buttonOk.Text = "&Ok";
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(253, 116);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.TabIndex = 4;
			this.buttonCancel.Text = "&Cancelar";
			// 
			// frmItemAccountProperties
			// 
			this.AcceptButton = this.buttonOk;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(336, 150);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.ucQuota);
			this.Controls.Add(this.txtItem);
			this.Controls.Add(this.lblItem);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmItemAccountProperties";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Novo item de conta";
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Shows the dialog for a new item account of ds; false when it is cancelled.
		/// </summary>
		public bool New(DSItemAccount ds)
		{
			row = ds.tblItemAccount.NewtblItemAccountRow();
			return ShowDialog() == DialogResult.OK;
		}

		/// <summary>
		/// Inserts the item account and gives the row its new key. The dialog stays open when the
		/// insert fails.
		/// </summary>
		private void buttonOk_Click(object sender, EventArgs e)
		{
			try
			{
				row.dsItem = txtItem.Text.Trim();
				ucQuota.Save(row);
				Sql.Command(Global.data.Connection, Global.data.Transaction,
					"INSERT INTO tblItemAccount (dsItem, vlQuota, vlBalance, dtBalanceUpdate) VALUES (?, ?, ?, ?)",
					row["dsItem"], row["vlQuota"], row["vlBalance"], row["dtBalanceUpdate"]).ExecuteNonQuery();
				row.idItemAccount = Sql.LastId(Global.data.Connection, Global.data.Transaction);
				row.Table.Rows.Add(row);
				row.AcceptChanges();
				DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				Global.ShowError(ex);
			}
		}
	}
}
