/*
 * The corporate options dialog's own part: its controls, the constructor that lays them out from
 * the resources and adds the user-authentication address and the exemption controls, the
 * parameters its controls hold, and its handlers. The test button sends a message through the
 * mail server on the mail tab; OK refuses an invalid authentication address and sends changed
 * exemption values to the print service.
 */
using System;
using System.Windows.Forms;
using Console.Data;
using PrintSpy.Mail;

namespace Console.VisualInterface
{
	public partial class frmOptionsCorp
	{
		private TabPage tabPageMail;
		private TabControl tabMail;
		private TabPage tabPageMailConfig;
		private GroupBox groupBox9;
		private RadioButton useSSL;
		private RadioButton useTLS;
		private Button buttonTestMail;
		private Label lblUser;
		private TextBox textMailFrom;
		private Label lblMailPort;
		private Label lblSmtpServer;
		private TextBox textPwd;
		private TextInteger textMailPort;
		private TextBox textSmtpServer;
		private Label lblMailTime;
		private Label labelMailFrom;
		private TextBox textUser;
		private Label lblPwd;
		private DateTimePicker dtpMailTime;
		private TabPage tabPageMailAlert;
		private GroupBox groupBox5;
		private Label label7;
		private TextInteger textLowQuotaMemberPercent;
		private Label label6;
		private TextInteger textLowQuotaGroupPercent;
		private Label labelLowQuotaGroupPercent;
		private Label labelLowQuotaUserPercent;
		private Label label2;
		private Label label3;
		private Label labelLowQuotaMemberPercent;
		private GroupBox groupBox4;
		private TextInteger textLowQuotaInterval;
		private Label labelLowQuotaInterval;
		private Label label1;
		private TextInteger textLowQuotaUserPercent;
		private GroupBox groupBox1;
		private GroupBox groupBox3;
		private TabPage tabWeb;
		private GroupBox groupBox6;
		private CheckBox inputIdentifyPrinterHardware;
		private Label labelWebDetails;
		private CheckBox checkBoxWebAdmAccount;
		private CheckBox checkBoxWebShowCost;
		private Button buttonWebDetail;
		private Label labelAdImportCC;
		private ComboBox comboAdImport;
		private TextBox textADOther;
		private CheckBox checkBoxImportEmail;
		private Label labelOUInitialLevel;
		private TextInteger textOuInitialLevel;
		private TabPage tabPageAccount;
		private CheckBox checkRequireCommentWhenSelectingAccount;
		private CheckBox checkRequestAccountAdmin;
		private CheckBox checkBoxUseIndependentItemAccount;
		private CheckBox checkBoxRequestAccountFirstTime;
		private CheckBox checkBoxMonitorPrinterServer;
		private TextInteger textTCPPort;
		private Label labelTCPPort;
		private TextInteger textClientDbLimit;
		private Label lblClientDbLimit;
		private TextInteger textServerPort;
		private Label labelServerPort;
		private CheckBox checkBoxUseNetworkPrinterPort;
		private GroupBox gbPaper;
		private GroupBox groupBox2;
		private CheckBox checkBoxGroupNetworkPrinters;
		private TextDecimal txtCostPerPage;
		private Label labelDefaultPageCost;
		private TabPage tabPageArchive;
		private GroupBox groupBox8;
		private TextBox inputWatermark;
		private Label labelWatermark;
		private Label labelFilterCommandLine;
		private TextInteger inputMinimumSpaceArchive;
		private TextInteger inputArchiveDuration;
		private Label label5;
		private Label label4;
		private Label labelMinimumSpaceToArchive;
		private Label labelMaxArchiveDuration;
		private Button buttonSelectArchiveFolder;
		private TextBox textBoxArchivePath;
		private Label labelArchivePath;
		private GroupBox groupBox7;
		private TextBox inputArchiveFilterCommandLine;
		private FolderBrowserDialog folderBrowser;
		private GroupBox groupBoxPrintConfirm;
		private TextBox m_confirmPrintInput;
		private TabPage tabPageEnvironment;
		private TextDecimal text_rescued_co2_per_tree_day_g;
		private TextDecimal text_co2_g_per_sheet;
		private TextInteger text_sheet_per_tree;
		private TextDecimal text_sheet_price;
		private Label label_non_produced_co2;
		private Label label_rescued_co2_per_tree;
		private Label label_sheets_per_tree;
		private Label label_sheet_price;
		private CheckBox inputDontAllowPrintIfServerIsUnavailable;
		private UserAuthURLControl userAuthURL;
		private ExemptionControl exemption;
		private bool bPwdChanged;

		public frmOptionsCorp()
		{
			// InitializeComponent must run first, because every line below uses controls it
			// creates. The handler is then called directly so that the network port box starts
			// enabled or disabled to match the grouping box's initial state.
			InitializeComponent();
			comboAdImport.SelectedIndex = 0;
			checkBoxGroupNetworkPrinters_CheckedChanged(this, EventArgs.Empty);
			// The authentication address control is built here rather than by the designer. It
			// goes on the directory tab at (12, 194) with tab index 12, and CheckSettings later
			// asks it to validate itself.
			userAuthURL = new UserAuthURLControl(540);
			userAuthURL.Location = new System.Drawing.Point(12, 194);
			userAuthURL.Height = 24;
			userAuthURL.Name = "userAuthURL";
			userAuthURL.TabIndex = 12;
			tabPageAD.Controls.Add(userAuthURL);
			// The exemption control is built by hand on the restriction tab at (12, 172). It is
			// not bound like the other controls: LoadSettings fills its three values and
			// SaveSettings writes only those whose Changed flag is set.
			exemption = new ExemptionControl(540);
			exemption.Location = new System.Drawing.Point(12, 172);
			exemption.Name = "exemption";
			exemption.TabIndex = 9;
			tabPageRestriction.Controls.Add(exemption);

			// Each Bind call pairs a configuration parameter with the control that shows it. The
			// SMTP password and the three exemption values are deliberately absent from this list
			// and are read and written by hand in LoadSettings and SaveSettings.
			Bind(BEConfiguration.Parameters.MonitorPrinterServer, checkBoxMonitorPrinterServer);
			Bind(BEConfiguration.Parameters.ServerPort, textServerPort);
			Bind(BEConfiguration.Parameters.ClientTCPPort, textTCPPort);
			Bind(BEConfiguration.Parameters.ClientDbLimit, textClientDbLimit);
			Bind(BEConfiguration.Parameters.UseNetworkPrinterPort, checkBoxUseNetworkPrinterPort);
			Bind(BEConfiguration.Parameters.GroupNetworkPrinters, checkBoxGroupNetworkPrinters);
			Bind(BEConfiguration.Parameters.DontAllowPrintIfServerIsUnavailable, inputDontAllowPrintIfServerIsUnavailable);
			Bind(BEConfiguration.Parameters.DefaultPageCost, txtCostPerPage);
			Bind(BEConfiguration.Parameters.ImportEmail, checkBoxImportEmail);
			Bind(BEConfiguration.Parameters.ADImportCostCenter, comboAdImport);
			Bind(BEConfiguration.Parameters.ADImportOther, textADOther);
			Bind(BEConfiguration.Parameters.OUInitialLevel, textOuInitialLevel);
			Bind(BEConfiguration.Parameters.UserAuthURL, userAuthURL);
			Bind(BEConfiguration.Parameters.ArchivePath, textBoxArchivePath);
			Bind(BEConfiguration.Parameters.MaxArchiveDuration, inputArchiveDuration);
			Bind(BEConfiguration.Parameters.MinimumSpaceToArchive, inputMinimumSpaceArchive);
			Bind(BEConfiguration.Parameters.ArchiveFilterCommandLine, inputArchiveFilterCommandLine);
			Bind(BEConfiguration.Parameters.Watermark, inputWatermark);
			Bind(BEConfiguration.Parameters.IdentifyPrinterHardware, inputIdentifyPrinterHardware);
			Bind(BEConfiguration.Parameters.WebAdmAccount, checkBoxWebAdmAccount);
			Bind(BEConfiguration.Parameters.WebShowCost, checkBoxWebShowCost);
			Bind(BEConfiguration.Parameters.ConfirmPrintMessage, m_confirmPrintInput);
			Bind(BEConfiguration.Parameters.SMTPServer, textSmtpServer);
			Bind(BEConfiguration.Parameters.SMTPPort, textMailPort);
			Bind(BEConfiguration.Parameters.SMTPUser, textUser);
			Bind(BEConfiguration.Parameters.MailFrom, textMailFrom);
			// Mail encryption is bound to a pair of radio buttons instead of a single control,
			// while SendTestMail reads the same pair directly, choosing SSL when useSSL is checked
			// and TLS otherwise.
			Bind(BEConfiguration.Parameters.MailEncryption, new RadioButton[] { useSSL, useTLS });
			Bind(BEConfiguration.Parameters.MailTime, dtpMailTime);
			Bind(BEConfiguration.Parameters.LowQuotaUserPercent, textLowQuotaUserPercent);
			Bind(BEConfiguration.Parameters.LowQuotaGroupPercent, textLowQuotaGroupPercent);
			Bind(BEConfiguration.Parameters.LowQuotaMemberPercent, textLowQuotaMemberPercent);
			Bind(BEConfiguration.Parameters.LowQuotaInterval, textLowQuotaInterval);
			Bind(BEConfiguration.Parameters.RequireCommentWhenSelectingAccount, checkRequireCommentWhenSelectingAccount);
			Bind(BEConfiguration.Parameters.RequestAccountAdmin, checkRequestAccountAdmin);
			Bind(BEConfiguration.Parameters.UseIndependentItemAccount, checkBoxUseIndependentItemAccount);
			Bind(BEConfiguration.Parameters.RequestAccountFirstTime, checkBoxRequestAccountFirstTime);
			Bind(BEConfiguration.Parameters.CO2PerSheet, text_co2_g_per_sheet);
			Bind(BEConfiguration.Parameters.RescuedCO2PerTreeDay, text_rescued_co2_per_tree_day_g);
			Bind(BEConfiguration.Parameters.SheetsPerTree, text_sheet_per_tree);
			Bind(BEConfiguration.Parameters.SheetPrice, text_sheet_price);
		}

		/// <summary>
		/// Reads a stored parameter as an integer, using nDefault when the stored text is empty.
		/// For example, an empty ExemptDay gives 1 and "7" gives 7. Text that is not a whole number
		/// makes Convert.ToInt32 throw, and so does a value outside the int range.
		/// </summary>
		private static int IntegerParameter(BEConfiguration.Parameters parameter, int nDefault)
		{
			string sValue = Global.data.GetParameterValue(parameter);
			return sValue.Length > 0 ? Convert.ToInt32(sValue) : nDefault;
		}

		public override void LoadSettings()
		{
			base.LoadSettings();
			// The password is saved only when typed, so the text change of loading it is forgotten.
			textPwd.Text = Global.data.GetParameterValue(BEConfiguration.Parameters.SMTPPassword);
			bPwdChanged = false;
			// When nothing is stored, the black-and-white and color exemptions start at 0 and the
			// day starts at 1.
			exemption.BW = IntegerParameter(BEConfiguration.Parameters.ExemptBW, 0);
			exemption.Color = IntegerParameter(BEConfiguration.Parameters.ExemptColor, 0);
			exemption.Day = IntegerParameter(BEConfiguration.Parameters.ExemptDay, 1);
		}

		public override string CheckSettings()
		{
			// validate returns null when the address is acceptable. Otherwise its message is
			// returned at once and the base checks are not run, so only one error is reported at a
			// time.
			Error error = userAuthURL.validate();
			return error != null ? error.message : base.CheckSettings();
		}

		public override void SaveSettings()
		{
			base.SaveSettings();
			// The password is written only if the user typed in the box since the last load or
			// save. Clearing the flag afterwards keeps a second save from writing the same value
			// again.
			BEConfiguration configuration = Global.data.createConfiguration();
			if (bPwdChanged)
				configuration.Set(BEConfiguration.Parameters.SMTPPassword, textPwd.Name, textPwd.Text);
			bPwdChanged = false;

			// One server connection is shared by reference across the three exemption saves. It is
			// created by the first save that needs it, so when no exemption value changed, no
			// connection is opened at all.
			Server server = null;
			try
			{
				if (exemption.BWChanged)
					SaveExemption(configuration, ref server, BEConfiguration.Parameters.ExemptBW, ServerNotification.ExemptBW, exemption.BW);
				if (exemption.ColorChanged)
					SaveExemption(configuration, ref server, BEConfiguration.Parameters.ExemptColor, ServerNotification.ExemptColor, exemption.Color);
				if (exemption.DayChanged)
					SaveExemption(configuration, ref server, BEConfiguration.Parameters.ExemptDay, ServerNotification.ExemptDay, exemption.Day);
			}
			catch (System.Net.Sockets.SocketException e)
			{
				Global.ShowWarning("MSG_COULDNT_CONNECT_SERVER", e.Message);
			}
			// Each exemption value is assigned back to itself so that its setter runs again, as it
			// does in LoadSettings. This happens whether or not the server was reached.
			exemption.BW = exemption.BW;
			exemption.Color = exemption.Color;
			exemption.Day = exemption.Day;
		}

		/// <summary>
		/// Stores one exemption value, using the parameter's ToString() as its name, then passes
		/// the same text to the print service. For example, a black-and-white value of 50 is set as
		/// "50" under ExemptBW and then sent with ServerNotification.ExemptBW. The value is stored
		/// before the server is contacted.
		/// </summary>
		private static void SaveExemption(BEConfiguration configuration, ref Server server, BEConfiguration.Parameters parameter, ServerNotification notification, int nValue)
		{
			configuration.Set(parameter, parameter.ToString(), nValue.ToString());
			if (server == null)
				server = Global.NewServer();
			Global.NotifyServer(server, notification, nValue.ToString());
		}

		/// <summary>
		/// Sends a test message, from and to the sender on the mail tab, through its server.
		/// </summary>
		public void SendTestMail()
		{
			PrintSpy.Mail.Message message = new PrintSpy.Mail.Message();
			message.From = textMailFrom.Text;
			message.To = textMailFrom.Text;
			// The subject is the dialog's title, a colon, and the test button's caption, and the
			// body repeats it.
			message.Subject = Text + ": " + buttonTestMail.Text;
			message.Body = message.Subject;
			// The values are taken straight from the boxes, including the typed password, so
			// unsaved settings can be tested. An empty or non-numeric port makes Convert.ToInt32
			// throw before anything is sent.
			new SMTPClient().Send(textSmtpServer.Text, Convert.ToInt32(textMailPort.Text), textUser.Text, textPwd.Text,
				useSSL.Checked ? Encryption.SSL : Encryption.TLS, message);
		}

		private void buttonTestMail_Click(object sender, System.EventArgs e)
		{
			try
			{
				// onProcessing is paired with onIdle in the finally block, so the idle state comes
				// back even when sending throws. Any failure, from a bad port to a refused
				// connection, is shown by ShowError.
				Global.onProcessing();
				SendTestMail();
				Global.ShowMsg(Global.strings.GetString("MSG_MAIL_TEST_SENT"));
			}
			catch (Exception ex)
			{
				Global.ShowError(ex);
			}
			finally
			{
				Global.onIdle();
			}
		}

		private void buttonSelectArchiveFolder_Click(object sender, System.EventArgs e)
		{
			// The browser opens at the current archive path. Cancelling leaves the text box
			// unchanged.
			folderBrowser.SelectedPath = textBoxArchivePath.Text;
			if (folderBrowser.ShowDialog(this) == DialogResult.OK)
				textBoxArchivePath.Text = folderBrowser.SelectedPath;
		}

		/// <summary>
		/// Shows or hides the details that the web report page offers.
		/// </summary>
		private void buttonWebDetail_Click(object sender, System.EventArgs e)
		{
			// The new state is derived from the cost box alone, and both boxes are set to it, so
			// they always toggle together.
			bool bShow = !checkBoxWebShowCost.Visible;
			checkBoxWebAdmAccount.Visible = bShow;
			checkBoxWebShowCost.Visible = bShow;
		}

		/// <summary>
		/// The last choice, another attribute, takes its name from the box beside the list.
		/// </summary>
		private void comboAdImport_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The other-attribute box is enabled only when the last entry is selected. For
			// example, with four entries only index 3 enables it, and picking any other entry
			// disables it again.
			textADOther.Enabled = comboAdImport.SelectedIndex == comboAdImport.Items.Count - 1;
		}

		/// <summary>
		/// The port of the network printers matters only when they are grouped.
		/// </summary>
		private void checkBoxGroupNetworkPrinters_CheckedChanged(object sender, System.EventArgs e)
		{
			checkBoxUseNetworkPrinterPort.Enabled = checkBoxGroupNetworkPrinters.Checked;
		}

		private void textPwd_TextChanged(object sender, System.EventArgs e)
		{
			// Any change to the text sets the flag, including the one made when LoadSettings fills
			// the box, which is why LoadSettings clears it afterwards.
			bPwdChanged = true;
		}

		/// <summary>
		/// A click on a page outside its fields moves the focus to the page's first field.
		/// </summary>
		private void tabPageAD_Click(object sender, System.EventArgs e)
		{
			// Starting from null, moving forward through tab stops only, into nested containers
			// and wrapping around selects the first control in the page's tab order.
			tabPageAD.SelectNextControl(null, true, true, true, true);
		}

		private void tabPageMail_Click(object sender, System.EventArgs e)
		{
			// The mail page holds its own tab control, so focus goes into whichever inner page is
			// currently shown, not into the outer page.
			tabMail.SelectedTab.SelectNextControl(null, true, true, true, true);
		}
	}
}
