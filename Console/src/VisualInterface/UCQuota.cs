/*
 * Shows a record's quota and balance in two decimal text boxes and saves edits back to it. Open
 * formats each non-null value into its box and stores that text as the original, so change checks
 * compare raw text. Save writes only the fields whose text changed, stores DBNull for blanks, then
 * fills a null balance from the quota.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace Console.VisualInterface {
	public class UCQuota : System.Windows.Forms.UserControl {
		protected System.Windows.Forms.Label lblBalance;
		protected System.Windows.Forms.Label lblQuota;

		private Console.VisualInterface.TextDecimal txtQuota;
		private Console.VisualInterface.TextDecimal txtBalance;

		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Holds the exact text Open wrote, so typing the same amount in another form still counts
		/// as a change.
		/// </summary>
		private string sQuotaOriginal = "";
		private string sBalanceOriginal = "";

		public UCQuota() {
			InitializeComponent();
		}
		protected override void Dispose( bool disposing ) {
			if( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#region Component Designer generated code
		private void InitializeComponent() {
            this.lblBalance = new System.Windows.Forms.Label();
            this.lblQuota = new System.Windows.Forms.Label();
            this.txtQuota = new Console.VisualInterface.TextDecimal();
            this.txtBalance = new Console.VisualInterface.TextDecimal();
            this.SuspendLayout();
            // 
            // lblBalance
            // 
            this.lblBalance.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBalance.Location = new System.Drawing.Point(8, 42);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(96, 16);
            this.lblBalance.TabIndex = 5;
            this.lblBalance.Text = "Saldo atual (R$):";
            // 
            // lblQuota
            // 
            this.lblQuota.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblQuota.Location = new System.Drawing.Point(8, 10);
            this.lblQuota.Name = "lblQuota";
            this.lblQuota.Size = new System.Drawing.Size(104, 16);
            this.lblQuota.TabIndex = 4;
            this.lblQuota.Text = "Quota (R$):";
            // 
            // txtQuota
            // 
            this.txtQuota.Location = new System.Drawing.Point(128, 8);
            this.txtQuota.Name = "txtQuota";
            this.txtQuota.TabIndex = 0;
            this.txtQuota.Text = "";
            this.txtQuota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBalance
            // 
            this.txtBalance.Location = new System.Drawing.Point(128, 40);
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.TabIndex = 1;
            this.txtBalance.Text = "";
            this.txtBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // UCQuota
            // 
            this.Controls.Add(this.txtBalance);
            this.Controls.Add(this.txtQuota);
            this.Controls.Add(this.lblBalance);
            this.Controls.Add(this.lblQuota);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "UCQuota";
            this.Size = new System.Drawing.Size(240, 72);
            this.ResumeLayout(false);

		}
		#endregion

		public bool hasBalanceChanged() {
			return this.txtBalance.Text != this.sBalanceOriginal;
		}
		public bool hasQuotaChanged() {
			return this.txtQuota.Text != this.sQuotaOriginal;
		}

		public decimal getQuota() {
			if (!this.isQuotaDefined()) {
				throw new Exception("quota is not defined");
			}
			return decimal.Parse(txtQuota.Text, System.Globalization.NumberStyles.Number, Global.numberFormatInfo);
		}
		public decimal getBalance() {
			if (!this.isBalanceDefined()) {
				throw new Exception("balance is not defined");
			}
			return decimal.Parse(txtBalance.Text, System.Globalization.NumberStyles.Number, Global.numberFormatInfo);
		}
		public bool Changed {
			get {
				return this.hasBalanceChanged() || this.hasQuotaChanged();
			}
		}
		/// <summary>
		/// Writes only the changed fields and always returns true.
		/// </summary>
		public bool Save(DataRow r) {
			if (this.hasQuotaChanged()) {
				if (this.isQuotaDefined()) {
					r["vlQuota"] = this.getQuota();
				} else {
					r["vlQuota"] = System.DBNull.Value;
				}
			}
			if (this.hasBalanceChanged()) {
				if (this.isBalanceDefined()) {
					r["vlBalance"] = this.getBalance();
				} else {
					r["vlBalance"] = System.DBNull.Value;
				}
				// Any balance edit, including clearing it, also nulls the update date.
				r["dtBalanceUpdate"] = System.DBNull.Value;
			}
			// Runs even when nothing changed: quota 50 with a null balance stores 50 as the
			// balance.
			if ((r["vlBalance"] == System.DBNull.Value) && (r["vlQuota"] != System.DBNull.Value)) {
				r["vlBalance"] = r["vlQuota"];
				r["dtBalanceUpdate"] = System.DBNull.Value;
			}
			return true;
		}
		public void Open(DataRow r) {
			// A null field leaves its box and original as they were, so call the clear methods
			// before reusing the control.
			if (r["vlQuota"] != System.DBNull.Value) {
				this.sQuotaOriginal = Convert.ToDecimal(r["vlQuota"]).ToString("n", Global.numberFormatInfo);
				this.txtQuota.Text = this.sQuotaOriginal;
			}
			if (r["vlBalance"] != System.DBNull.Value) {
				this.sBalanceOriginal = Convert.ToDecimal(r["vlBalance"]).ToString("n", Global.numberFormatInfo);
				this.txtBalance.Text = this.sBalanceOriginal;
			}
		}
		public void clearQuota() {
			this.txtQuota.Text = "";
			this.sQuotaOriginal = "";
		}
		public void clearBalance() {
			this.txtBalance.Text = "";
			this.sBalanceOriginal = "";
		}
		public bool isQuotaDefined() {
			// Whitespace-only text counts as undefined, so the getters throw and Save writes
			// DBNull.
			return (this.txtQuota.Text.Trim() != "");
		}
		public bool isBalanceDefined() {
			return (this.txtBalance.Text.Trim() != "");
		}
	}
}
