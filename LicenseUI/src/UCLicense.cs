/*
 * Collects a licence's terms from a panel of Windows Forms inputs and turns them into one
 * semicolon-separated line. The radio pair switches which month counter is active, a key filter
 * limits what can be typed as the licensee name, and initLite can hide the seat counters. Open
 * checks the name and start date, throwing an ApplicationException with a looked-up message if
 * either is missing, and otherwise returns the licence text.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

namespace LicenseUI
{
	public class UCLicense : System.Windows.Forms.UserControl
	{
		public System.Windows.Forms.GroupBox groupBox2;
		public System.Windows.Forms.GroupBox groupBox1;
		public System.Windows.Forms.RadioButton radioTemporary;
		public System.Windows.Forms.RadioButton radioDefinite;
		public System.Windows.Forms.Label labelSupport;
		public System.Windows.Forms.TextBox textRegisterTo;
		public System.Windows.Forms.Label labelDuration;
		public System.Windows.Forms.NumericUpDown nUdWorkstation;
		public System.Windows.Forms.NumericUpDown nUdProxies;
		public System.Windows.Forms.NumericUpDown nUdClients;
		public System.Windows.Forms.Label labelClients;
		public System.Windows.Forms.DateTimePicker dtpStart;
		public System.Windows.Forms.NumericUpDown nUdSupport;
		public System.Windows.Forms.NumericUpDown nUdDuration;
		public System.Windows.Forms.Label labelProxies;
		public System.Windows.Forms.Label labelDate;
		public System.Windows.Forms.Label labelWorkstations;
		public System.Windows.Forms.Label labelRegisterTo;
		public System.Windows.Forms.Label labelStations;
		public System.Windows.Forms.NumericUpDown nUdStations;
		/// <summary>
		/// Written by textRegisterTo_KeyDown for every key and read by the KeyPress that follows
		/// it, so both handlers must stay attached for the filter to work.
		/// </summary>
		protected bool keyAllowed = true;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public UCLicense()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();	
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radioTemporary = new System.Windows.Forms.RadioButton();
			this.radioDefinite = new System.Windows.Forms.RadioButton();
			this.labelSupport = new System.Windows.Forms.Label();
			this.labelProxies = new System.Windows.Forms.Label();
			this.textRegisterTo = new System.Windows.Forms.TextBox();
			this.labelDuration = new System.Windows.Forms.Label();
			this.labelDate = new System.Windows.Forms.Label();
			this.nUdSupport = new System.Windows.Forms.NumericUpDown();
			this.nUdWorkstation = new System.Windows.Forms.NumericUpDown();
			this.labelWorkstations = new System.Windows.Forms.Label();
			this.nUdDuration = new System.Windows.Forms.NumericUpDown();
			this.nUdProxies = new System.Windows.Forms.NumericUpDown();
			this.nUdClients = new System.Windows.Forms.NumericUpDown();
			this.labelClients = new System.Windows.Forms.Label();
			this.dtpStart = new System.Windows.Forms.DateTimePicker();
			this.labelRegisterTo = new System.Windows.Forms.Label();
			this.nUdStations = new System.Windows.Forms.NumericUpDown();
			this.labelStations = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.nUdSupport)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nUdWorkstation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nUdDuration)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nUdProxies)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nUdClients)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nUdStations)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(0, 120);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(352, 8);
			this.groupBox2.TabIndex = 42;
			this.groupBox2.TabStop = false;
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(0, 24);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(352, 8);
			this.groupBox1.TabIndex = 41;
			this.groupBox1.TabStop = false;
			// 
			// radioTemporary
			// 
			this.radioTemporary.Location = new System.Drawing.Point(128, 0);
			this.radioTemporary.Name = "radioTemporary";
			this.radioTemporary.TabIndex = 1;
			this.radioTemporary.Text = "Temporária";
			this.radioTemporary.CheckedChanged += new System.EventHandler(this.radioTemporary_CheckedChanged);
			// 
			// radioDefinite
			// 
			this.radioDefinite.Checked = true;
			this.radioDefinite.Location = new System.Drawing.Point(0, 0);
			this.radioDefinite.Name = "radioDefinite";
			this.radioDefinite.TabIndex = 0;
			this.radioDefinite.TabStop = true;
			this.radioDefinite.Text = "Definitiva";
			this.radioDefinite.CheckedChanged += new System.EventHandler(this.radioDefinite_CheckedChanged);
			// 
			// labelSupport
			// 
			this.labelSupport.AutoSize = true;
			this.labelSupport.Font = new System.Drawing.Font("Tahoma", 8F);
			this.labelSupport.Location = new System.Drawing.Point(176, 176);
			this.labelSupport.Name = "labelSupport";
			this.labelSupport.Size = new System.Drawing.Size(88, 16);
			this.labelSupport.TabIndex = 8;
			this.labelSupport.Text = "Suporte (meses):";
			// 
			// labelProxies
			// 
			this.labelProxies.AutoSize = true;
			this.labelProxies.Location = new System.Drawing.Point(235, 72);
			this.labelProxies.Name = "labelProxies";
			this.labelProxies.Size = new System.Drawing.Size(44, 17);
			this.labelProxies.TabIndex = 34;
			this.labelProxies.Text = "Proxies:";
			// 
			// textRegisterTo
			// 
			this.textRegisterTo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textRegisterTo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.textRegisterTo.Location = new System.Drawing.Point(88, 48);
			this.textRegisterTo.Name = "textRegisterTo";
			this.textRegisterTo.Size = new System.Drawing.Size(248, 21);
			this.textRegisterTo.TabIndex = 2;
			this.textRegisterTo.Text = "";
			this.textRegisterTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textRegisterTo_KeyDown);
			this.textRegisterTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textRegisterTo_KeyPress);
			// 
			// labelDuration
			// 
			this.labelDuration.AutoSize = true;
			this.labelDuration.Enabled = false;
			this.labelDuration.Font = new System.Drawing.Font("Tahoma", 8F);
			this.labelDuration.Location = new System.Drawing.Point(0, 176);
			this.labelDuration.Name = "labelDuration";
			this.labelDuration.Size = new System.Drawing.Size(90, 16);
			this.labelDuration.TabIndex = 35;
			this.labelDuration.Text = "Duração (meses):";
			// 
			// labelDate
			// 
			this.labelDate.AutoSize = true;
			this.labelDate.Font = new System.Drawing.Font("Tahoma", 8F);
			this.labelDate.Location = new System.Drawing.Point(0, 144);
			this.labelDate.Name = "labelDate";
			this.labelDate.Size = new System.Drawing.Size(31, 16);
			this.labelDate.TabIndex = 32;
			this.labelDate.Text = "Data:";
			// 
			// nUdSupport
			// 
			this.nUdSupport.Font = new System.Drawing.Font("Tahoma", 8F);
			this.nUdSupport.Location = new System.Drawing.Point(272, 176);
			this.nUdSupport.Maximum = new System.Decimal(new int[] {
																	   100000,
																	   0,
																	   0,
																	   0});
			this.nUdSupport.Name = "nUdSupport";
			this.nUdSupport.Size = new System.Drawing.Size(64, 20);
			this.nUdSupport.TabIndex = 8;
			this.nUdSupport.Value = new System.Decimal(new int[] {
																	 12,
																	 0,
																	 0,
																	 0});
			// 
			// nUdWorkstation
			// 
			this.nUdWorkstation.Font = new System.Drawing.Font("Tahoma", 8F);
			this.nUdWorkstation.Location = new System.Drawing.Point(88, 96);
			this.nUdWorkstation.Maximum = new System.Decimal(new int[] {
																		   100000,
																		   0,
																		   0,
																		   0});
			this.nUdWorkstation.Name = "nUdWorkstation";
			this.nUdWorkstation.Size = new System.Drawing.Size(56, 20);
			this.nUdWorkstation.TabIndex = 5;
			// 
			// labelWorkstations
			// 
			this.labelWorkstations.Font = new System.Drawing.Font("Tahoma", 8F);
			this.labelWorkstations.Location = new System.Drawing.Point(0, 96);
			this.labelWorkstations.Name = "labelWorkstations";
			this.labelWorkstations.Size = new System.Drawing.Size(64, 16);
			this.labelWorkstations.TabIndex = 36;
			this.labelWorkstations.Text = "Estações:";
			// 
			// nUdDuration
			// 
			this.nUdDuration.Enabled = false;
			this.nUdDuration.Font = new System.Drawing.Font("Tahoma", 8F);
			this.nUdDuration.Location = new System.Drawing.Point(96, 176);
			this.nUdDuration.Maximum = new System.Decimal(new int[] {
																		100000,
																		0,
																		0,
																		0});
			this.nUdDuration.Name = "nUdDuration";
			this.nUdDuration.Size = new System.Drawing.Size(64, 20);
			this.nUdDuration.TabIndex = 7;
			// 
			// nUdProxies
			// 
			this.nUdProxies.Font = new System.Drawing.Font("Tahoma", 8F);
			this.nUdProxies.Location = new System.Drawing.Point(288, 72);
			this.nUdProxies.Maximum = new System.Decimal(new int[] {
																	   100000,
																	   0,
																	   0,
																	   0});
			this.nUdProxies.Name = "nUdProxies";
			this.nUdProxies.Size = new System.Drawing.Size(48, 20);
			this.nUdProxies.TabIndex = 4;
			// 
			// nUdClients
			// 
			this.nUdClients.Font = new System.Drawing.Font("Tahoma", 8F);
			this.nUdClients.Location = new System.Drawing.Point(88, 72);
			this.nUdClients.Maximum = new System.Decimal(new int[] {
																	   100000,
																	   0,
																	   0,
																	   0});
			this.nUdClients.Name = "nUdClients";
			this.nUdClients.Size = new System.Drawing.Size(56, 20);
			this.nUdClients.TabIndex = 3;
			// 
			// labelClients
			// 
			this.labelClients.Font = new System.Drawing.Font("Tahoma", 8F);
			this.labelClients.Location = new System.Drawing.Point(0, 72);
			this.labelClients.Name = "labelClients";
			this.labelClients.Size = new System.Drawing.Size(64, 16);
			this.labelClients.TabIndex = 33;
			this.labelClients.Text = "Clientes:";
			// 
			// dtpStart
			// 
			this.dtpStart.Font = new System.Drawing.Font("Tahoma", 8F);
			this.dtpStart.Location = new System.Drawing.Point(96, 144);
			this.dtpStart.Name = "dtpStart";
			this.dtpStart.Size = new System.Drawing.Size(240, 20);
			this.dtpStart.TabIndex = 6;
			this.dtpStart.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			// 
			// labelRegisterTo
			// 
			this.labelRegisterTo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.labelRegisterTo.Location = new System.Drawing.Point(0, 48);
			this.labelRegisterTo.Name = "labelRegisterTo";
			this.labelRegisterTo.TabIndex = 26;
			this.labelRegisterTo.Text = "Registrar para:";
			// 
			// nUdStations
			// 
			this.nUdStations.Font = new System.Drawing.Font("Tahoma", 8F);
			this.nUdStations.Location = new System.Drawing.Point(288, 96);
			this.nUdStations.Maximum = new System.Decimal(new int[] {
																		100000,
																		0,
																		0,
																		0});
			this.nUdStations.Name = "nUdStations";
			this.nUdStations.Size = new System.Drawing.Size(48, 20);
			this.nUdStations.TabIndex = 43;
			// 
			// labelStations
			// 
			this.labelStations.AutoSize = true;
			this.labelStations.Font = new System.Drawing.Font("Tahoma", 8F);
			this.labelStations.Location = new System.Drawing.Point(192, 96);
			this.labelStations.Name = "labelStations";
			this.labelStations.Size = new System.Drawing.Size(87, 16);
			this.labelStations.TabIndex = 44;
			this.labelStations.Text = "Release Stations:";
			// 
			// UCLicense
			// 
			this.Controls.Add(this.nUdStations);
			this.Controls.Add(this.labelStations);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.radioTemporary);
			this.Controls.Add(this.radioDefinite);
			this.Controls.Add(this.labelSupport);
			this.Controls.Add(this.labelProxies);
			this.Controls.Add(this.textRegisterTo);
			this.Controls.Add(this.labelDuration);
			this.Controls.Add(this.labelDate);
			this.Controls.Add(this.nUdSupport);
			this.Controls.Add(this.nUdWorkstation);
			this.Controls.Add(this.labelWorkstations);
			this.Controls.Add(this.nUdDuration);
			this.Controls.Add(this.nUdProxies);
			this.Controls.Add(this.nUdClients);
			this.Controls.Add(this.labelClients);
			this.Controls.Add(this.dtpStart);
			this.Controls.Add(this.labelRegisterTo);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.Name = "UCLicense";
			this.Size = new System.Drawing.Size(344, 200);
			((System.ComponentModel.ISupportInitialize)(this.nUdSupport)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nUdWorkstation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nUdDuration)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nUdProxies)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nUdClients)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nUdStations)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Checking one radio button unchecks the other, so both handlers fire and the support and
		/// duration inputs are always enabled opposite each other.
		/// </summary>
		private void radioDefinite_CheckedChanged(object sender, System.EventArgs e)
		{
			nUdSupport.Enabled = radioDefinite.Checked;
			labelSupport.Enabled = radioDefinite.Checked;						
		}

		private void radioTemporary_CheckedChanged(object sender, System.EventArgs e)
		{
			nUdDuration.Enabled = radioTemporary.Checked;
			labelDuration.Enabled = radioTemporary.Checked;
		}

		public void OpenCorp()
		{
		}

		/// <summary>
		/// The counters are only hidden, so Open still writes their current values, 0 by default.
		/// </summary>
		public void initLite()
		{
			nUdClients.Visible = false;
			nUdProxies.Visible = false;
			nUdStations.Visible = false;
			nUdWorkstation.Visible = false;
		}
	
		public string Open()
		{
			textRegisterTo.Text = textRegisterTo.Text.Trim();
			// Trimming first means a name of only spaces counts as empty.
			if (textRegisterTo.Text == "")
				throw new ApplicationException(Global.strings.GetString("MSG_INVALID_USER"));
			DateTime d = dtpStart.Value;
			// The designer starts the picker at 1 January 1900, so year 1900 means no date was
			// chosen.
			if (d.Year == 1900)
			{
				dtpStart.Focus();
				throw new ApplicationException(Global.strings.GetString("MSG_INVALID_DATE"));
			}
			// Fields are type (0 permanent, 1 temporary), name, clients, proxies, workstations,
			// release stations, start as yyyyMMdd, then months. For example, a permanent licence
			// for ACME with 5 clients, 2 proxies, 10 workstations and 12 support months gives
			// 0;ACME;5;2;10;0;yyyyMMdd;12.
			return string.Format("{0};{1};{2};{3};{4};{5};{6};{7}",
				this.radioDefinite.Checked ? 0 : 1,
				textRegisterTo.Text.ToUpper().Trim(), 
				Convert.ToInt32(nUdClients.Value).ToString("D"),
				Convert.ToInt32(nUdProxies.Value).ToString("D"),
				Convert.ToInt32(nUdWorkstation.Value).ToString("D"),
				Convert.ToInt32(nUdStations.Value).ToString("D"),
				dtpStart.Value.ToString("yyyyMMdd"),
				radioDefinite.Checked ?
				Convert.ToInt32(nUdSupport.Value).ToString("D") :
				Convert.ToInt32(nUdDuration.Value).ToString("D")
				);
		}

		private void textRegisterTo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			keyAllowed = true;

			// Letters, top-row digits, keypad digits and Backspace are allowed. Any other key,
			// such as space or punctuation, marks the character for suppression.
			if ((e.KeyCode < Keys.A || e.KeyCode > Keys.Z) //A-Z
				&& (e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9) // 0-9
				&& (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9) // keypad 0-9
				&& e.KeyCode != Keys.Back) // backspace
			{
				keyAllowed = false;
			}
		}

		private void textRegisterTo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Marking the event handled keeps the character out of the text box.
			if (!keyAllowed)
				e.Handled = true;
		}
	}
}
