/*
 * The options dialog: a tab control of general, client, directory, restriction and message
 * settings, with OK and Cancel. Each control holds one parameter of the configuration table; on
 * open it shows the stored value, OK checks and then saves only the values that changed, and
 * Cancel saves nothing.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Console.Data;

namespace Console.VisualInterface
{
	/// <summary>
	/// Subclasses add parameters by calling Bind before the form loads, since LoadSettings only
	/// reads the controls registered by then; they can override CheckSettings to stop OK.
	/// </summary>
	public class frmOptionsPro : Form
	{
		protected TabControl tabControlOptions;
		protected TabPage tabPageGeneral;
		protected TabPage tabPageClientsPRO;
		protected TabPage tabPageAD;
		protected TabPage tabPageRestriction;
		protected TabPage tabPage1;
		protected CheckBox checkUseUserUDN;
		protected CheckBox checkBoxUsePrinterUDN;
		protected CheckBox checkBoxSeparateColors;
		protected CheckBox checkBoxUseComputerAsUser;
		protected GroupBox groupBoxComputer;
		protected RadioButton radioComputerDontChange;
		protected RadioButton radioComputerStoreIp;
		protected RadioButton radioComputerStoreName;
		protected GroupBox groupBoxActiveDirectory;
		protected CheckBox checkBoxImportDisplayName;
		protected Label labelAdSyncTime;
		protected TextBox textAdSyncTime;
		protected Label labelAdSyncRetry;
		protected TextInteger textBoxAdSyncRetry;
		protected Label labelStdQuotaUser;
		protected TextDecimal txtStdQuotaUser;
		protected Label labelRenewBalanceDay;
		protected TextInteger textRenewBalanceDay;
		protected Label quotaDurationLabel;
		protected TextInteger quotaDurationInput;
		protected Label quotaInitialMonthLabel;
		protected ComboBox quotaInitialMonthInput;
		protected GroupBox groupBoxNoBalanceAction;
		protected RadioButton radioButtonNoBalanceDelete;
		protected RadioButton radioButtonNoBalancePause;
		protected Label labelUserMsg;
		protected TextBox textUserMsg;
		protected CheckBox checkBoxNotifyByEmail;
		protected CheckBox inputPrintFeedbackMessage;
		protected Button buttonOk;
		protected Button buttonCancel;

		/// <summary>
		/// Parameter -> the control that shows it (or its radio buttons), and parameter -> the
		/// value shown on open, which OK compares with.
		/// </summary>
		private Hashtable controls = new Hashtable();
		/// <summary>
		/// SaveSettings updates this after each write, so a second save in the same opening writes
		/// only what changed since the first.
		/// </summary>
		private Hashtable shown = new Hashtable();

		public frmOptionsPro()
		{
			InitializeComponent();
			// Without this line, a month never stored would read back as index -1; with it, the
			// control shows and compares as "0", the first month.
			quotaInitialMonthInput.SelectedIndex = 0;
			Bind(BEConfiguration.Parameters.UseAlternativeUser, checkUseUserUDN);
			Bind(BEConfiguration.Parameters.UseAlternativePrinter, checkBoxUsePrinterUDN);
			Bind(BEConfiguration.Parameters.SeparateColors, checkBoxSeparateColors);
			Bind(BEConfiguration.Parameters.UseComputerAsUser, checkBoxUseComputerAsUser);
			// A radio group is stored as the index of its checked button in this array, so the
			// order here fixes the stored meaning: choosing radioComputerStoreIp saves "1".
			Bind(BEConfiguration.Parameters.ComputerName, new RadioButton[] { radioComputerDontChange, radioComputerStoreIp, radioComputerStoreName });
			Bind(BEConfiguration.Parameters.ImportDisplayName, checkBoxImportDisplayName);
			Bind(BEConfiguration.Parameters.ADSyncTime, textAdSyncTime);
			Bind(BEConfiguration.Parameters.ADSyncRetry, textBoxAdSyncRetry);
			Bind(BEConfiguration.Parameters.StdQuotaUser, txtStdQuotaUser);
			Bind(BEConfiguration.Parameters.RenewBalanceDay, textRenewBalanceDay);
			Bind(BEConfiguration.Parameters.QuotaDuration, quotaDurationInput);
			Bind(BEConfiguration.Parameters.QuotaInitialMonth, quotaInitialMonthInput);
			Bind(BEConfiguration.Parameters.NoBalanceAction, new RadioButton[] { radioButtonNoBalanceDelete, radioButtonNoBalancePause });
			Bind(BEConfiguration.Parameters.UserMessage, textUserMsg);
			Bind(BEConfiguration.Parameters.NotifyByEmail, checkBoxNotifyByEmail);
			Bind(BEConfiguration.Parameters.PrintFeedbackMessage, inputPrintFeedbackMessage);
		}

		/// <summary>
		/// Binding the same parameter again replaces the earlier control.
		/// </summary>
		protected void Bind(BEConfiguration.Parameters parameter, object control)
		{
			controls[parameter] = control;
		}

		/// <summary>
		/// Turns a control into its stored string: a checkbox gives "1" or "0", a radio array gives
		/// the checked index (-1 if none), a combo box gives its index, a time picker gives
		/// "HH:mm", and any other Control gives its Text.
		/// </summary>
		private static string GetValue(object control)
		{
			if (control is RadioButton[])
				return Array.FindIndex((RadioButton[])control, r => r.Checked).ToString();
			if (control is CheckBox)
				return ((CheckBox)control).Checked ? "1" : "0";
			if (control is ComboBox)
				return ((ComboBox)control).SelectedIndex.ToString();
			if (control is DateTimePicker)
				return ((DateTimePicker)control).Value.ToString("HH:mm");
			if (control is UserAuthURLControl)
				return ((UserAuthURLControl)control).URL;
			return ((Control)control).Text;
		}

		/// <summary>
		/// The inverse of GetValue; a value that is not a number throws for radio arrays and combo
		/// boxes, as does an index outside the array, and a time such as "07:30" sets the picker to
		/// today at 07:30.
		/// </summary>
		private static void SetValue(object control, string sValue)
		{
			if (control is RadioButton[])
				((RadioButton[])control)[Convert.ToInt32(sValue)].Checked = true;
			else if (control is CheckBox)
				((CheckBox)control).Checked = sValue == "1";
			else if (control is ComboBox)
				((ComboBox)control).SelectedIndex = Convert.ToInt32(sValue);
			else if (control is DateTimePicker)
				((DateTimePicker)control).Value = DateTime.Today.Add(TimeSpan.Parse(sValue));
			else if (control is UserAuthURLControl)
				((UserAuthURLControl)control).URL = sValue;
			else
				((Control)control).Text = sValue;
		}

		/// <summary>
		/// Shows every stored setting; a parameter never set keeps the control's default.
		/// </summary>
		public virtual void LoadSettings()
		{
			foreach (DictionaryEntry entry in controls)
			{
				string sValue = Global.data.GetParameterValue((BEConfiguration.Parameters)entry.Key);
				// An empty stored value leaves the designer default, such as the first radio
				// button.
				if (sValue.Length > 0)
					SetValue(entry.Value, sValue);
				// Recorded from the control rather than from the stored string, so OK compares
				// like with like, for example "1" against "1" for a checkbox.
				shown[entry.Key] = GetValue(entry.Value);
			}
		}

		/// <summary>
		/// Returns the message that stops OK, or null when the settings can be saved.
		/// </summary>
		public virtual string CheckSettings()
		{
			// The base check always passes, so OK goes on to save.
			return null;
		}

		/// <summary>
		/// Saves the settings that differ from what was shown on open.
		/// </summary>
		public virtual void SaveSettings()
		{
			BEConfiguration configuration = Global.data.createConfiguration();
			foreach (DictionaryEntry entry in controls)
			{
				string sValue = GetValue(entry.Value);
				if (sValue == (string)shown[entry.Key])
					continue;
				// A radio array has no Name of its own, so the container of its first button
				// supplies the name passed to Set.
				object control = entry.Value is RadioButton[] ? ((RadioButton[])entry.Value)[0].Parent : entry.Value;
				configuration.Set((BEConfiguration.Parameters)entry.Key, ((Control)control).Name, sValue);
				shown[entry.Key] = sValue;
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			// Settings are loaded before the Load event is raised, so Load handlers see the stored
			// values.
			LoadSettings();
			base.OnLoad(e);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.tabControlOptions = new TabControl();
			this.tabPageGeneral = new TabPage();
			this.tabPageClientsPRO = new TabPage();
			this.tabPageAD = new TabPage();
			this.tabPageRestriction = new TabPage();
			this.tabPage1 = new TabPage();
			this.checkUseUserUDN = new CheckBox();
			this.checkBoxUsePrinterUDN = new CheckBox();
			this.checkBoxSeparateColors = new CheckBox();
			this.checkBoxUseComputerAsUser = new CheckBox();
			this.groupBoxComputer = new GroupBox();
			this.radioComputerDontChange = new RadioButton();
			this.radioComputerStoreIp = new RadioButton();
			this.radioComputerStoreName = new RadioButton();
			this.groupBoxActiveDirectory = new GroupBox();
			this.checkBoxImportDisplayName = new CheckBox();
			this.labelAdSyncTime = new Label();
			this.textAdSyncTime = new TextBox();
			this.labelAdSyncRetry = new Label();
			this.textBoxAdSyncRetry = new TextInteger();
			this.labelStdQuotaUser = new Label();
			this.txtStdQuotaUser = new TextDecimal();
			this.labelRenewBalanceDay = new Label();
			this.textRenewBalanceDay = new TextInteger();
			this.quotaDurationLabel = new Label();
			this.quotaDurationInput = new TextInteger();
			this.quotaInitialMonthLabel = new Label();
			this.quotaInitialMonthInput = new ComboBox();
			this.groupBoxNoBalanceAction = new GroupBox();
			this.radioButtonNoBalanceDelete = new RadioButton();
			this.radioButtonNoBalancePause = new RadioButton();
			this.labelUserMsg = new Label();
			this.textUserMsg = new TextBox();
			this.checkBoxNotifyByEmail = new CheckBox();
			this.inputPrintFeedbackMessage = new CheckBox();
			this.buttonOk = new Button();
			this.buttonCancel = new Button();
			this.tabControlOptions.SuspendLayout();
			this.tabPageGeneral.SuspendLayout();
			this.groupBoxComputer.SuspendLayout();
			this.tabPageAD.SuspendLayout();
			this.tabPageRestriction.SuspendLayout();
			this.groupBoxNoBalanceAction.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.SuspendLayout();
			//
			// tabControlOptions
			//
			this.tabControlOptions.Controls.Add(this.tabPageGeneral);
			this.tabControlOptions.Controls.Add(this.tabPageClientsPRO);
			this.tabControlOptions.Controls.Add(this.tabPageAD);
			this.tabControlOptions.Controls.Add(this.tabPageRestriction);
			this.tabControlOptions.Controls.Add(this.tabPage1);
			this.tabControlOptions.Location = new Point(8, 8);
			this.tabControlOptions.Multiline = true;
			this.tabControlOptions.Name = "tabControlOptions";
			this.tabControlOptions.Size = new Size(584, 412);
			this.tabControlOptions.TabIndex = 0;
			//
			// tabPageGeneral
			//
			this.tabPageGeneral.Controls.Add(this.checkUseUserUDN);
			this.tabPageGeneral.Controls.Add(this.checkBoxUsePrinterUDN);
			this.tabPageGeneral.Controls.Add(this.checkBoxSeparateColors);
			this.tabPageGeneral.Controls.Add(this.checkBoxUseComputerAsUser);
			this.tabPageGeneral.Controls.Add(this.groupBoxComputer);
			this.tabPageGeneral.Name = "tabPageGeneral";
			this.tabPageGeneral.Text = "Geral";
			this.checkUseUserUDN.Location = new Point(12, 12);
			this.checkUseUserUDN.Name = "checkUseUserUDN";
			this.checkUseUserUDN.Size = new Size(540, 20);
			this.checkUseUserUDN.TabIndex = 0;
			this.checkUseUserUDN.Text = "Usar o nome alternativo dos usuários nos relatórios";
			this.checkBoxUsePrinterUDN.Location = new Point(12, 38);
			this.checkBoxUsePrinterUDN.Name = "checkBoxUsePrinterUDN";
			this.checkBoxUsePrinterUDN.Size = new Size(540, 20);
			this.checkBoxUsePrinterUDN.TabIndex = 1;
			this.checkBoxUsePrinterUDN.Text = "Usar o nome alternativo das impressoras nos relatórios";
			this.checkBoxSeparateColors.Location = new Point(12, 64);
			this.checkBoxSeparateColors.Name = "checkBoxSeparateColors";
			this.checkBoxSeparateColors.Size = new Size(540, 20);
			this.checkBoxSeparateColors.TabIndex = 2;
			this.checkBoxSeparateColors.Text = "Contar separadamente as páginas coloridas e as preto e branco";
			this.checkBoxUseComputerAsUser.Location = new Point(12, 90);
			this.checkBoxUseComputerAsUser.Name = "checkBoxUseComputerAsUser";
			this.checkBoxUseComputerAsUser.Size = new Size(540, 20);
			this.checkBoxUseComputerAsUser.TabIndex = 3;
			this.checkBoxUseComputerAsUser.Text = "Usar o computador como usuário";
			//
			// groupBoxComputer
			//
			this.groupBoxComputer.Controls.Add(this.radioComputerDontChange);
			this.groupBoxComputer.Controls.Add(this.radioComputerStoreIp);
			this.groupBoxComputer.Controls.Add(this.radioComputerStoreName);
			this.groupBoxComputer.Location = new Point(12, 120);
			this.groupBoxComputer.Name = "groupBoxComputer";
			this.groupBoxComputer.Size = new Size(540, 50);
			this.groupBoxComputer.TabIndex = 4;
			this.groupBoxComputer.Text = "Computador gravado nos trabalhos";
			this.radioComputerDontChange.Checked = true;
			this.radioComputerDontChange.Location = new Point(12, 20);
			this.radioComputerDontChange.Name = "radioComputerDontChange";
			this.radioComputerDontChange.Size = new Size(160, 20);
			this.radioComputerDontChange.TabIndex = 0;
			this.radioComputerDontChange.Text = "Como informado";
			this.radioComputerStoreIp.Location = new Point(180, 20);
			this.radioComputerStoreIp.Name = "radioComputerStoreIp";
			this.radioComputerStoreIp.Size = new Size(170, 20);
			this.radioComputerStoreIp.TabIndex = 1;
			this.radioComputerStoreIp.Text = "O endereço IP";
			this.radioComputerStoreName.Location = new Point(360, 20);
			this.radioComputerStoreName.Name = "radioComputerStoreName";
			this.radioComputerStoreName.Size = new Size(170, 20);
			this.radioComputerStoreName.TabIndex = 2;
			this.radioComputerStoreName.Text = "O nome";
			//
			// tabPageClientsPRO
			//
			this.tabPageClientsPRO.Name = "tabPageClientsPRO";
			this.tabPageClientsPRO.Text = "Clientes";
			//
			// tabPageAD
			//
			this.tabPageAD.Controls.Add(this.groupBoxActiveDirectory);
			this.tabPageAD.Controls.Add(this.checkBoxImportDisplayName);
			this.tabPageAD.Controls.Add(this.labelAdSyncTime);
			this.tabPageAD.Controls.Add(this.textAdSyncTime);
			this.tabPageAD.Controls.Add(this.labelAdSyncRetry);
			this.tabPageAD.Controls.Add(this.textBoxAdSyncRetry);
			this.tabPageAD.Name = "tabPageAD";
			this.tabPageAD.Text = "Active Directory";
			this.groupBoxActiveDirectory.Location = new Point(12, 8);
			this.groupBoxActiveDirectory.Name = "groupBoxActiveDirectory";
			this.groupBoxActiveDirectory.Size = new Size(540, 18);
			this.groupBoxActiveDirectory.TabStop = false;
			this.groupBoxActiveDirectory.Text = "Importação de usuários do Active Directory";
			this.checkBoxImportDisplayName.Location = new Point(12, 32);
			this.checkBoxImportDisplayName.Name = "checkBoxImportDisplayName";
			this.checkBoxImportDisplayName.Size = new Size(540, 20);
			this.checkBoxImportDisplayName.TabIndex = 1;
			this.checkBoxImportDisplayName.Text = "Importar o nome de exibição como nome alternativo";
			this.labelAdSyncTime.Location = new Point(12, 137);
			this.labelAdSyncTime.Name = "labelAdSyncTime";
			this.labelAdSyncTime.Size = new Size(300, 16);
			this.labelAdSyncTime.TabIndex = 8;
			this.labelAdSyncTime.Text = "Horário da sincronização diária (HH:mm):";
			this.textAdSyncTime.Location = new Point(320, 134);
			this.textAdSyncTime.MaxLength = 5;
			this.textAdSyncTime.Name = "textAdSyncTime";
			this.textAdSyncTime.Size = new Size(60, 20);
			this.textAdSyncTime.TabIndex = 9;
			this.labelAdSyncRetry.Location = new Point(12, 163);
			this.labelAdSyncRetry.Name = "labelAdSyncRetry";
			this.labelAdSyncRetry.Size = new Size(300, 16);
			this.labelAdSyncRetry.TabIndex = 10;
			this.labelAdSyncRetry.Text = "Tentativas de sincronização:";
			this.textBoxAdSyncRetry.Location = new Point(320, 160);
			this.textBoxAdSyncRetry.Name = "textBoxAdSyncRetry";
			this.textBoxAdSyncRetry.Size = new Size(60, 20);
			this.textBoxAdSyncRetry.TabIndex = 11;
			//
			// tabPageRestriction
			//
			this.tabPageRestriction.Controls.Add(this.labelStdQuotaUser);
			this.tabPageRestriction.Controls.Add(this.txtStdQuotaUser);
			this.tabPageRestriction.Controls.Add(this.labelRenewBalanceDay);
			this.tabPageRestriction.Controls.Add(this.textRenewBalanceDay);
			this.tabPageRestriction.Controls.Add(this.quotaDurationLabel);
			this.tabPageRestriction.Controls.Add(this.quotaDurationInput);
			this.tabPageRestriction.Controls.Add(this.quotaInitialMonthLabel);
			this.tabPageRestriction.Controls.Add(this.quotaInitialMonthInput);
			this.tabPageRestriction.Controls.Add(this.groupBoxNoBalanceAction);
			this.tabPageRestriction.Name = "tabPageRestriction";
			this.tabPageRestriction.Text = "Restrições";
			this.labelStdQuotaUser.Location = new Point(12, 15);
			this.labelStdQuotaUser.Name = "labelStdQuotaUser";
			this.labelStdQuotaUser.Size = new Size(300, 16);
			this.labelStdQuotaUser.TabIndex = 0;
			this.labelStdQuotaUser.Text = "Cota padrão dos usuários:";
			this.txtStdQuotaUser.Location = new Point(320, 12);
			this.txtStdQuotaUser.Name = "txtStdQuotaUser";
			this.txtStdQuotaUser.Size = new Size(80, 20);
			this.txtStdQuotaUser.TabIndex = 1;
			this.labelRenewBalanceDay.Location = new Point(12, 41);
			this.labelRenewBalanceDay.Name = "labelRenewBalanceDay";
			this.labelRenewBalanceDay.Size = new Size(300, 16);
			this.labelRenewBalanceDay.TabIndex = 2;
			this.labelRenewBalanceDay.Text = "Dia de renovação do saldo:";
			this.textRenewBalanceDay.Location = new Point(320, 38);
			this.textRenewBalanceDay.MaxLength = 2;
			this.textRenewBalanceDay.Name = "textRenewBalanceDay";
			this.textRenewBalanceDay.Size = new Size(40, 20);
			this.textRenewBalanceDay.TabIndex = 3;
			this.quotaDurationLabel.Location = new Point(12, 67);
			this.quotaDurationLabel.Name = "quotaDurationLabel";
			this.quotaDurationLabel.Size = new Size(300, 16);
			this.quotaDurationLabel.TabIndex = 4;
			this.quotaDurationLabel.Text = "Duração da cota (meses):";
			this.quotaDurationInput.Location = new Point(320, 64);
			this.quotaDurationInput.MaxLength = 2;
			this.quotaDurationInput.Name = "quotaDurationInput";
			this.quotaDurationInput.Size = new Size(40, 20);
			this.quotaDurationInput.TabIndex = 5;
			this.quotaInitialMonthLabel.Location = new Point(12, 93);
			this.quotaInitialMonthLabel.Name = "quotaInitialMonthLabel";
			this.quotaInitialMonthLabel.Size = new Size(300, 16);
			this.quotaInitialMonthLabel.TabIndex = 6;
			this.quotaInitialMonthLabel.Text = "Mês inicial da cota:";
			this.quotaInitialMonthInput.DropDownStyle = ComboBoxStyle.DropDownList;
			this.quotaInitialMonthInput.Items.AddRange(new object[] {
				"Janeiro", "Fevereiro", "Março", "Abril", "Maio", "Junho",
				"Julho", "Agosto", "Setembro", "Outubro", "Novembro", "Dezembro"});
			this.quotaInitialMonthInput.Location = new Point(320, 90);
			this.quotaInitialMonthInput.Name = "quotaInitialMonthInput";
			this.quotaInitialMonthInput.Size = new Size(120, 21);
			this.quotaInitialMonthInput.TabIndex = 7;
			//
			// groupBoxNoBalanceAction
			//
			this.groupBoxNoBalanceAction.Controls.Add(this.radioButtonNoBalanceDelete);
			this.groupBoxNoBalanceAction.Controls.Add(this.radioButtonNoBalancePause);
			this.groupBoxNoBalanceAction.Location = new Point(12, 120);
			this.groupBoxNoBalanceAction.Name = "groupBoxNoBalanceAction";
			this.groupBoxNoBalanceAction.Size = new Size(540, 46);
			this.groupBoxNoBalanceAction.TabIndex = 8;
			this.groupBoxNoBalanceAction.Text = "Quando o saldo acabar";
			this.radioButtonNoBalanceDelete.Checked = true;
			this.radioButtonNoBalanceDelete.Location = new Point(12, 18);
			this.radioButtonNoBalanceDelete.Name = "radioButtonNoBalanceDelete";
			this.radioButtonNoBalanceDelete.Size = new Size(200, 20);
			this.radioButtonNoBalanceDelete.TabIndex = 0;
			this.radioButtonNoBalanceDelete.Text = "Excluir o trabalho";
			this.radioButtonNoBalancePause.Location = new Point(220, 18);
			this.radioButtonNoBalancePause.Name = "radioButtonNoBalancePause";
			this.radioButtonNoBalancePause.Size = new Size(200, 20);
			this.radioButtonNoBalancePause.TabIndex = 1;
			this.radioButtonNoBalancePause.Text = "Pausar o trabalho";
			//
			// tabPage1
			//
			this.tabPage1.Controls.Add(this.labelUserMsg);
			this.tabPage1.Controls.Add(this.textUserMsg);
			this.tabPage1.Controls.Add(this.checkBoxNotifyByEmail);
			this.tabPage1.Controls.Add(this.inputPrintFeedbackMessage);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Text = "Mensagens";
			this.labelUserMsg.Location = new Point(12, 12);
			this.labelUserMsg.Name = "labelUserMsg";
			this.labelUserMsg.Size = new Size(540, 16);
			this.labelUserMsg.TabIndex = 0;
			this.labelUserMsg.Text = "Mensagem mostrada aos usuários ao imprimir:";
			this.textUserMsg.Location = new Point(12, 32);
			this.textUserMsg.MaxLength = 1024;
			this.textUserMsg.Multiline = true;
			this.textUserMsg.Name = "textUserMsg";
			this.textUserMsg.ScrollBars = ScrollBars.Vertical;
			this.textUserMsg.Size = new Size(540, 80);
			this.textUserMsg.TabIndex = 1;
			this.checkBoxNotifyByEmail.Location = new Point(12, 120);
			this.checkBoxNotifyByEmail.Name = "checkBoxNotifyByEmail";
			this.checkBoxNotifyByEmail.Size = new Size(540, 20);
			this.checkBoxNotifyByEmail.TabIndex = 2;
			this.checkBoxNotifyByEmail.Text = "Enviar a mensagem também por e-mail";
			this.inputPrintFeedbackMessage.Location = new Point(12, 146);
			this.inputPrintFeedbackMessage.Name = "inputPrintFeedbackMessage";
			this.inputPrintFeedbackMessage.Size = new Size(540, 20);
			this.inputPrintFeedbackMessage.TabIndex = 3;
			this.inputPrintFeedbackMessage.Text = "Mostrar ao usuário o resultado de cada impressão";
			//
			// buttonOk
			//
			this.buttonOk.Location = new Point(428, 428);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new Size(75, 23);
			this.buttonOk.TabIndex = 1;
			this.buttonOk.Text = "OK";
			this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
			//
			// buttonCancel
			//
			this.buttonCancel.DialogResult = DialogResult.Cancel;
			this.buttonCancel.Location = new Point(512, 428);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new Size(75, 23);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "Cancelar";
			//
			// frmOptionsPro
			//
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new Size(600, 460);
			this.Controls.Add(this.tabControlOptions);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmOptionsPro";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Opções";
			this.tabControlOptions.ResumeLayout(false);
			this.tabPageGeneral.ResumeLayout(false);
			this.groupBoxComputer.ResumeLayout(false);
			this.tabPageAD.ResumeLayout(false);
			this.tabPageRestriction.ResumeLayout(false);
			this.groupBoxNoBalanceAction.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private void buttonOk_Click(object sender, EventArgs e)
		{
			string sMessage = CheckSettings();
			if (sMessage != null)
			{
				// The dialog stays open with nothing saved, so the user can correct the value.
				MessageBox.Show(sMessage, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			try
			{
				Global.onProcessing();
				SaveSettings();
			}
			finally
			{
				// In finally so the idle state returns even when SaveSettings throws; the
				// exception then propagates and DialogResult stays unset.
				Global.onIdle();
			}
			// Setting DialogResult closes the modal dialog with OK.
			DialogResult = DialogResult.OK;
		}
	}
}
