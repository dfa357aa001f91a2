/*
 * The printer hardware settings of the printer properties dialog: whether the equipment is
 * identified by SNMP, whether job cancelations are checked against the page counter, and the SNMP
 * community. init and the set methods show values (-1 or an empty community: mixed) without
 * counting as a change; only what the user then changes, to a value that is not mixed, is reported.
 */
using System;
using System.Windows.Forms;

namespace printspy.console.printer
{
	public class PrinterHardwareControl : UserControl
	{
		private CheckBox checkIdentifyHardware;
		private CheckBox checkVerifyJobCancelation;
		private Label labelSnmpCommunity;
		private TextBox textSnmpCommunity;
		/// <summary>
		/// True only while init or a set method writes to a control, so the CheckedChanged and
		/// TextChanged events those writes fire are not taken as user edits.
		/// </summary>
		private bool bLoading;
		/// <summary>
		/// Set by the handlers on the first user edit and kept true even if the user puts the shown
		/// value back; only init clears them.
		/// </summary>
		private bool bIdentifyHardwareChanged;
		private bool bVerifyJobCancelationChanged;
		private bool bSnmpCommunityChanged;

		public PrinterHardwareControl()
		{
			InitializeComponent();
		}

		public void init(int reportHardware, int validateCounter, string snmpCommunity)
		{
			setIdentifyHardware(reportHardware);
			setVerifyJobCancelation(validateCounter);
			setSnmpCommunity(snmpCommunity);
			// Cleared after the three set calls, because the set methods never clear a flag
			// themselves; a set method called later leaves any flag raised by earlier edits.
			bIdentifyHardwareChanged = bVerifyJobCancelationChanged = bSnmpCommunityChanged = false;
		}

		private void set(CheckBox box, int value)
		{
			bLoading = true;
			// A negative value shows as indeterminate, with the third state allowed; 0 shows
			// unchecked and any other value, say 5, checked, with ThreeState off so the user
			// cannot reach the mixed state from there.
			box.ThreeState = value < 0;
			box.CheckState = value < 0 ? CheckState.Indeterminate : value != 0 ? CheckState.Checked : CheckState.Unchecked;
			bLoading = false;
		}

		public void setIdentifyHardware(int value)
		{
			set(checkIdentifyHardware, value);
		}

		public void setVerifyJobCancelation(int value)
		{
			set(checkVerifyJobCancelation, value);
		}

		public void setSnmpCommunity(string community)
		{
			bLoading = true;
			textSnmpCommunity.Text = community;
			bLoading = false;
		}

		public bool hasIdentifyHardwareChanged()
		{
			// An edit that ends back on the indeterminate state counts as no change, so a mixed
			// value is never reported as a choice.
			return bIdentifyHardwareChanged && checkIdentifyHardware.CheckState != CheckState.Indeterminate;
		}

		public bool shallIdentifyHardware()
		{
			return checkIdentifyHardware.CheckState == CheckState.Checked;
		}

		public bool hasVerifyJobCancelationChanged()
		{
			return bVerifyJobCancelationChanged && checkVerifyJobCancelation.CheckState != CheckState.Indeterminate;
		}

		public bool shallVerifyJobCancelation()
		{
			return checkVerifyJobCancelation.CheckState == CheckState.Checked;
		}

		/// <summary>
		/// A community left blank is not a change: blank is how a mixed community shows.
		/// </summary>
		public bool hasSnmpCommunityChanged()
		{
			return bSnmpCommunityChanged && getSnmpCommunity().Length > 0;
		}

		public string getSnmpCommunity()
		{
			// Trimmed, so a community of only spaces reads as empty and, through
			// hasSnmpCommunityChanged, as no change.
			return textSnmpCommunity.Text.Trim();
		}

		public bool hasChanged()
		{
			return hasIdentifyHardwareChanged() || hasVerifyJobCancelationChanged() || hasSnmpCommunityChanged();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.checkIdentifyHardware = new System.Windows.Forms.CheckBox();
			this.checkVerifyJobCancelation = new System.Windows.Forms.CheckBox();
			this.labelSnmpCommunity = new System.Windows.Forms.Label();
			this.textSnmpCommunity = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// checkIdentifyHardware
			// 
			this.checkIdentifyHardware.Location = new System.Drawing.Point(0, 0);
			this.checkIdentifyHardware.Name = "checkIdentifyHardware";
			this.checkIdentifyHardware.Size = new System.Drawing.Size(380, 20);
			this.checkIdentifyHardware.TabIndex = 0;
			this.checkIdentifyHardware.Text = "Identificar o equipamento por SNMP";
			this.checkIdentifyHardware.CheckedChanged += new System.EventHandler(this.checkIdentifyHardware_CheckedChanged);
			// 
			// checkVerifyJobCancelation
			// 
			this.checkVerifyJobCancelation.Location = new System.Drawing.Point(0, 24);
			this.checkVerifyJobCancelation.Name = "checkVerifyJobCancelation";
			this.checkVerifyJobCancelation.Size = new System.Drawing.Size(380, 20);
			this.checkVerifyJobCancelation.TabIndex = 1;
			this.checkVerifyJobCancelation.Text = "Conferir o cancelamento de trabalhos pelo contador de páginas";
			this.checkVerifyJobCancelation.CheckedChanged += new System.EventHandler(this.checkVerifyJobCancelation_CheckedChanged);
			// 
			// labelSnmpCommunity
			// 
			this.labelSnmpCommunity.Location = new System.Drawing.Point(0, 54);
			this.labelSnmpCommunity.Name = "labelSnmpCommunity";
			this.labelSnmpCommunity.Size = new System.Drawing.Size(120, 18);
			this.labelSnmpCommunity.TabIndex = 2;
			this.labelSnmpCommunity.Text = "Comunidade SNMP:";
			// 
			// textSnmpCommunity
			// 
			this.textSnmpCommunity.Location = new System.Drawing.Point(124, 52);
			this.textSnmpCommunity.MaxLength = 64;
			this.textSnmpCommunity.Name = "textSnmpCommunity";
			this.textSnmpCommunity.Size = new System.Drawing.Size(160, 21);
			this.textSnmpCommunity.TabIndex = 3;
			this.textSnmpCommunity.TextChanged += new System.EventHandler(this.textSnmpCommunity_TextChanged);
			// 
			// PrinterHardwareControl
			// 
			this.Controls.Add(this.textSnmpCommunity);
			this.Controls.Add(this.labelSnmpCommunity);
			this.Controls.Add(this.checkVerifyJobCancelation);
			this.Controls.Add(this.checkIdentifyHardware);
			this.Name = "PrinterHardwareControl";
			this.Size = new System.Drawing.Size(384, 76);
			this.ResumeLayout(false);
		}
		#endregion

		private void checkIdentifyHardware_CheckedChanged(object sender, EventArgs e)
		{
			bIdentifyHardwareChanged |= !bLoading;
		}

		private void checkVerifyJobCancelation_CheckedChanged(object sender, EventArgs e)
		{
			bVerifyJobCancelationChanged |= !bLoading;
		}

		private void textSnmpCommunity_TextChanged(object sender, EventArgs e)
		{
			bSnmpCommunityChanged |= !bLoading;
		}
	}
}
