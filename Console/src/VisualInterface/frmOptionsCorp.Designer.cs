#pragma warning disable 1591

namespace Console.VisualInterface {
    
    
    /// <summary>
    ///forms class for the visual interface 
    ///</summary>
    public partial class frmOptionsCorp : Console.VisualInterface.frmOptionsPro {
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        ///</summary>
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmOptionsCorp));
            this.tabPageMail = new System.Windows.Forms.TabPage();
            this.tabMail = new System.Windows.Forms.TabControl();
            this.tabPageMailConfig = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.useSSL = new System.Windows.Forms.RadioButton();
            this.useTLS = new System.Windows.Forms.RadioButton();
            this.buttonTestMail = new System.Windows.Forms.Button();
            this.lblUser = new System.Windows.Forms.Label();
            this.textMailFrom = new System.Windows.Forms.TextBox();
            this.lblMailPort = new System.Windows.Forms.Label();
            this.lblSmtpServer = new System.Windows.Forms.Label();
            this.textPwd = new System.Windows.Forms.TextBox();
            this.textMailPort = new Console.VisualInterface.TextInteger();
            this.textSmtpServer = new System.Windows.Forms.TextBox();
            this.lblMailTime = new System.Windows.Forms.Label();
            this.labelMailFrom = new System.Windows.Forms.Label();
            this.textUser = new System.Windows.Forms.TextBox();
            this.lblPwd = new System.Windows.Forms.Label();
            this.dtpMailTime = new System.Windows.Forms.DateTimePicker();
            this.tabPageMailAlert = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textLowQuotaMemberPercent = new Console.VisualInterface.TextInteger();
            this.label6 = new System.Windows.Forms.Label();
            this.textLowQuotaGroupPercent = new Console.VisualInterface.TextInteger();
            this.labelLowQuotaGroupPercent = new System.Windows.Forms.Label();
            this.labelLowQuotaUserPercent = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelLowQuotaMemberPercent = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.textLowQuotaInterval = new Console.VisualInterface.TextInteger();
            this.labelLowQuotaInterval = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textLowQuotaUserPercent = new Console.VisualInterface.TextInteger();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tabWeb = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.inputIdentifyPrinterHardware = new System.Windows.Forms.CheckBox();
            this.labelWebDetails = new System.Windows.Forms.Label();
            this.checkBoxWebAdmAccount = new System.Windows.Forms.CheckBox();
            this.checkBoxWebShowCost = new System.Windows.Forms.CheckBox();
            this.buttonWebDetail = new System.Windows.Forms.Button();
            this.labelAdImportCC = new System.Windows.Forms.Label();
            this.comboAdImport = new System.Windows.Forms.ComboBox();
            this.textADOther = new System.Windows.Forms.TextBox();
            this.checkBoxImportEmail = new System.Windows.Forms.CheckBox();
            this.labelOUInitialLevel = new System.Windows.Forms.Label();
            this.textOuInitialLevel = new Console.VisualInterface.TextInteger();
            this.tabPageAccount = new System.Windows.Forms.TabPage();
            this.checkRequireCommentWhenSelectingAccount = new System.Windows.Forms.CheckBox();
            this.checkRequestAccountAdmin = new System.Windows.Forms.CheckBox();
            this.checkBoxUseIndependentItemAccount = new System.Windows.Forms.CheckBox();
            this.checkBoxRequestAccountFirstTime = new System.Windows.Forms.CheckBox();
            this.checkBoxMonitorPrinterServer = new System.Windows.Forms.CheckBox();
            this.textTCPPort = new Console.VisualInterface.TextInteger();
            this.labelTCPPort = new System.Windows.Forms.Label();
            this.textClientDbLimit = new Console.VisualInterface.TextInteger();
            this.lblClientDbLimit = new System.Windows.Forms.Label();
            this.textServerPort = new Console.VisualInterface.TextInteger();
            this.labelServerPort = new System.Windows.Forms.Label();
            this.checkBoxUseNetworkPrinterPort = new System.Windows.Forms.CheckBox();
            this.gbPaper = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBoxGroupNetworkPrinters = new System.Windows.Forms.CheckBox();
            this.txtCostPerPage = new Console.VisualInterface.TextDecimal();
            this.labelDefaultPageCost = new System.Windows.Forms.Label();
            this.tabPageArchive = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.inputWatermark = new System.Windows.Forms.TextBox();
            this.labelWatermark = new System.Windows.Forms.Label();
            this.labelFilterCommandLine = new System.Windows.Forms.Label();
            this.inputMinimumSpaceArchive = new Console.VisualInterface.TextInteger();
            this.inputArchiveDuration = new Console.VisualInterface.TextInteger();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelMinimumSpaceToArchive = new System.Windows.Forms.Label();
            this.labelMaxArchiveDuration = new System.Windows.Forms.Label();
            this.buttonSelectArchiveFolder = new System.Windows.Forms.Button();
            this.textBoxArchivePath = new System.Windows.Forms.TextBox();
            this.labelArchivePath = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.inputArchiveFilterCommandLine = new System.Windows.Forms.TextBox();
            this.folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBoxPrintConfirm = new System.Windows.Forms.GroupBox();
            this.m_confirmPrintInput = new System.Windows.Forms.TextBox();
            this.tabPageEnvironment = new System.Windows.Forms.TabPage();
            this.text_rescued_co2_per_tree_day_g = new Console.VisualInterface.TextDecimal();
            this.text_co2_g_per_sheet = new Console.VisualInterface.TextDecimal();
            this.text_sheet_per_tree = new Console.VisualInterface.TextInteger();
            this.text_sheet_price = new Console.VisualInterface.TextDecimal();
            this.label_non_produced_co2 = new System.Windows.Forms.Label();
            this.label_rescued_co2_per_tree = new System.Windows.Forms.Label();
            this.label_sheets_per_tree = new System.Windows.Forms.Label();
            this.label_sheet_price = new System.Windows.Forms.Label();
            this.inputDontAllowPrintIfServerIsUnavailable = new System.Windows.Forms.CheckBox();
            this.tabPageRestriction.SuspendLayout();
            this.tabPageAD.SuspendLayout();
            this.tabPageClientsPRO.SuspendLayout();
            this.tabControlOptions.SuspendLayout();
            this.tabPageMail.SuspendLayout();
            this.tabMail.SuspendLayout();
            this.tabPageMailConfig.SuspendLayout();
            this.tabPageMailAlert.SuspendLayout();
            this.tabWeb.SuspendLayout();
            this.tabPageAccount.SuspendLayout();
            this.gbPaper.SuspendLayout();
            this.tabPageArchive.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBoxPrintConfirm.SuspendLayout();
            this.tabPageEnvironment.SuspendLayout();
            // 
            // tabPage1
            // 
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = ((System.Drawing.Size)(resources.GetObject("tabPage1.Size")));
            this.tabPage1.Controls.SetChildIndex(this.labelUserMsg, 0);
            this.tabPage1.Controls.SetChildIndex(this.textUserMsg, 0);
            this.tabPage1.Controls.SetChildIndex(this.checkBoxNotifyByEmail, 0);
            this.tabPage1.Controls.SetChildIndex(this.inputPrintFeedbackMessage, 0);
            // 
            // checkUseUserUDN
            // 
            this.checkUseUserUDN.Location = ((System.Drawing.Point)(resources.GetObject("checkUseUserUDN.Location")));
            this.checkUseUserUDN.Name = "checkUseUserUDN";
            this.checkUseUserUDN.Size = ((System.Drawing.Size)(resources.GetObject("checkUseUserUDN.Size")));
            this.checkUseUserUDN.TabIndex = ((int)(resources.GetObject("checkUseUserUDN.TabIndex")));
            // 
            // tabPageRestriction
            // 
            this.tabPageRestriction.Controls.Add(this.groupBoxPrintConfirm);
            this.tabPageRestriction.Name = "tabPageRestriction";
            this.tabPageRestriction.Controls.SetChildIndex(this.groupBoxPrintConfirm, 0);
            this.tabPageRestriction.Controls.SetChildIndex(this.groupBoxNoBalanceAction, 0);
            this.tabPageRestriction.Controls.SetChildIndex(this.labelRenewBalanceDay, 0);
            this.tabPageRestriction.Controls.SetChildIndex(this.textRenewBalanceDay, 0);
            this.tabPageRestriction.Controls.SetChildIndex(this.labelStdQuotaUser, 0);
            this.tabPageRestriction.Controls.SetChildIndex(this.txtStdQuotaUser, 0);
            this.tabPageRestriction.Controls.SetChildIndex(this.quotaDurationLabel, 0);
            this.tabPageRestriction.Controls.SetChildIndex(this.quotaDurationInput, 0);
            this.tabPageRestriction.Controls.SetChildIndex(this.quotaInitialMonthLabel, 0);
            this.tabPageRestriction.Controls.SetChildIndex(this.quotaInitialMonthInput, 0);
            // 
            // groupBoxNoBalanceAction
            // 
            this.groupBoxNoBalanceAction.Location = ((System.Drawing.Point)(resources.GetObject("groupBoxNoBalanceAction.Location")));
            this.groupBoxNoBalanceAction.Name = "groupBoxNoBalanceAction";
            this.groupBoxNoBalanceAction.Size = ((System.Drawing.Size)(resources.GetObject("groupBoxNoBalanceAction.Size")));
            this.groupBoxNoBalanceAction.TabIndex = ((int)(resources.GetObject("groupBoxNoBalanceAction.TabIndex")));
            // 
            // radioButtonNoBalanceDelete
            // 
            this.radioButtonNoBalanceDelete.Location = ((System.Drawing.Point)(resources.GetObject("radioButtonNoBalanceDelete.Location")));
            this.radioButtonNoBalanceDelete.Name = "radioButtonNoBalanceDelete";
            // 
            // radioButtonNoBalancePause
            // 
            this.radioButtonNoBalancePause.Location = ((System.Drawing.Point)(resources.GetObject("radioButtonNoBalancePause.Location")));
            this.radioButtonNoBalancePause.Name = "radioButtonNoBalancePause";
            // 
            // textUserMsg
            // 
            this.textUserMsg.Name = "textUserMsg";
            // 
            // labelUserMsg
            // 
            this.labelUserMsg.Name = "labelUserMsg";
            // 
            // tabPageAD
            // 
            this.tabPageAD.Controls.Add(this.textOuInitialLevel);
            this.tabPageAD.Controls.Add(this.labelOUInitialLevel);
            this.tabPageAD.Controls.Add(this.checkBoxImportEmail);
            this.tabPageAD.Controls.Add(this.textADOther);
            this.tabPageAD.Controls.Add(this.comboAdImport);
            this.tabPageAD.Controls.Add(this.labelAdImportCC);
            this.tabPageAD.Name = "tabPageAD";
            this.tabPageAD.Click += new System.EventHandler(this.tabPageAD_Click);
            this.tabPageAD.Controls.SetChildIndex(this.labelAdImportCC, 0);
            this.tabPageAD.Controls.SetChildIndex(this.comboAdImport, 0);
            this.tabPageAD.Controls.SetChildIndex(this.textADOther, 0);
            this.tabPageAD.Controls.SetChildIndex(this.checkBoxImportEmail, 0);
            this.tabPageAD.Controls.SetChildIndex(this.labelOUInitialLevel, 0);
            this.tabPageAD.Controls.SetChildIndex(this.textOuInitialLevel, 0);
            this.tabPageAD.Controls.SetChildIndex(this.groupBoxActiveDirectory, 0);
            this.tabPageAD.Controls.SetChildIndex(this.checkBoxImportDisplayName, 0);
            this.tabPageAD.Controls.SetChildIndex(this.labelAdSyncTime, 0);
            this.tabPageAD.Controls.SetChildIndex(this.textAdSyncTime, 0);
            this.tabPageAD.Controls.SetChildIndex(this.labelAdSyncRetry, 0);
            this.tabPageAD.Controls.SetChildIndex(this.textBoxAdSyncRetry, 0);
            // 
            // checkBoxImportDisplayName
            // 
            this.checkBoxImportDisplayName.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxImportDisplayName.Location")));
            this.checkBoxImportDisplayName.Name = "checkBoxImportDisplayName";
            // 
            // textAdSyncTime
            // 
            this.textAdSyncTime.Location = ((System.Drawing.Point)(resources.GetObject("textAdSyncTime.Location")));
            this.textAdSyncTime.Name = "textAdSyncTime";
            this.textAdSyncTime.TabIndex = ((int)(resources.GetObject("textAdSyncTime.TabIndex")));
            // 
            // textBoxAdSyncRetry
            // 
            this.textBoxAdSyncRetry.Location = ((System.Drawing.Point)(resources.GetObject("textBoxAdSyncRetry.Location")));
            this.textBoxAdSyncRetry.Name = "textBoxAdSyncRetry";
            this.textBoxAdSyncRetry.TabIndex = ((int)(resources.GetObject("textBoxAdSyncRetry.TabIndex")));
            // 
            // labelAdSyncRetry
            // 
            this.labelAdSyncRetry.Location = ((System.Drawing.Point)(resources.GetObject("labelAdSyncRetry.Location")));
            this.labelAdSyncRetry.Name = "labelAdSyncRetry";
            // 
            // labelAdSyncTime
            // 
            this.labelAdSyncTime.Location = ((System.Drawing.Point)(resources.GetObject("labelAdSyncTime.Location")));
            this.labelAdSyncTime.Name = "labelAdSyncTime";
            // 
            // groupBoxActiveDirectory
            // 
            this.groupBoxActiveDirectory.Location = ((System.Drawing.Point)(resources.GetObject("groupBoxActiveDirectory.Location")));
            this.groupBoxActiveDirectory.Name = "groupBoxActiveDirectory";
            // 
            // labelRenewBalanceDay
            // 
            this.labelRenewBalanceDay.Location = ((System.Drawing.Point)(resources.GetObject("labelRenewBalanceDay.Location")));
            this.labelRenewBalanceDay.Name = "labelRenewBalanceDay";
            // 
            // textRenewBalanceDay
            // 
            this.textRenewBalanceDay.Location = ((System.Drawing.Point)(resources.GetObject("textRenewBalanceDay.Location")));
            this.textRenewBalanceDay.Name = "textRenewBalanceDay";
            // 
            // labelStdQuotaUser
            // 
            this.labelStdQuotaUser.Location = ((System.Drawing.Point)(resources.GetObject("labelStdQuotaUser.Location")));
            this.labelStdQuotaUser.Name = "labelStdQuotaUser";
            // 
            // txtStdQuotaUser
            // 
            this.txtStdQuotaUser.Location = ((System.Drawing.Point)(resources.GetObject("txtStdQuotaUser.Location")));
            this.txtStdQuotaUser.Name = "txtStdQuotaUser";
            // 
            // checkBoxNotifyByEmail
            // 
            this.checkBoxNotifyByEmail.Name = "checkBoxNotifyByEmail";
            this.checkBoxNotifyByEmail.Visible = ((bool)(resources.GetObject("checkBoxNotifyByEmail.Visible")));
            // 
            // quotaDurationInput
            // 
            this.quotaDurationInput.Location = ((System.Drawing.Point)(resources.GetObject("quotaDurationInput.Location")));
            this.quotaDurationInput.Name = "quotaDurationInput";
            // 
            // quotaInitialMonthInput
            // 
            this.quotaInitialMonthInput.Location = ((System.Drawing.Point)(resources.GetObject("quotaInitialMonthInput.Location")));
            this.quotaInitialMonthInput.Name = "quotaInitialMonthInput";
            // 
            // quotaInitialMonthLabel
            // 
            this.quotaInitialMonthLabel.Location = ((System.Drawing.Point)(resources.GetObject("quotaInitialMonthLabel.Location")));
            this.quotaInitialMonthLabel.Name = "quotaInitialMonthLabel";
            // 
            // quotaDurationLabel
            // 
            this.quotaDurationLabel.Location = ((System.Drawing.Point)(resources.GetObject("quotaDurationLabel.Location")));
            this.quotaDurationLabel.Name = "quotaDurationLabel";
            // 
            // tabPageClientsPRO
            // 
            this.tabPageClientsPRO.Controls.Add(this.inputDontAllowPrintIfServerIsUnavailable);
            this.tabPageClientsPRO.Controls.Add(this.checkBoxMonitorPrinterServer);
            this.tabPageClientsPRO.Controls.Add(this.textTCPPort);
            this.tabPageClientsPRO.Controls.Add(this.labelTCPPort);
            this.tabPageClientsPRO.Controls.Add(this.textClientDbLimit);
            this.tabPageClientsPRO.Controls.Add(this.lblClientDbLimit);
            this.tabPageClientsPRO.Controls.Add(this.textServerPort);
            this.tabPageClientsPRO.Controls.Add(this.labelServerPort);
            this.tabPageClientsPRO.Controls.Add(this.checkBoxUseNetworkPrinterPort);
            this.tabPageClientsPRO.Controls.Add(this.gbPaper);
            this.tabPageClientsPRO.Controls.Add(this.checkBoxGroupNetworkPrinters);
            this.tabPageClientsPRO.Controls.Add(this.txtCostPerPage);
            this.tabPageClientsPRO.Controls.Add(this.labelDefaultPageCost);
            this.tabPageClientsPRO.Name = "tabPageClientsPRO";
            this.tabPageClientsPRO.Size = ((System.Drawing.Size)(resources.GetObject("tabPageClientsPRO.Size")));
            // 
            // inputPrintFeedbackMessage
            // 
            this.inputPrintFeedbackMessage.Name = "inputPrintFeedbackMessage";
            // 
            // tabControlOptions
            // 
            this.tabControlOptions.Controls.Add(this.tabPageArchive);
            this.tabControlOptions.Controls.Add(this.tabWeb);
            this.tabControlOptions.Controls.Add(this.tabPageMail);
            this.tabControlOptions.Controls.Add(this.tabPageAccount);
            this.tabControlOptions.Controls.Add(this.tabPageEnvironment);
            this.tabControlOptions.Location = ((System.Drawing.Point)(resources.GetObject("tabControlOptions.Location")));
            this.tabControlOptions.Name = "tabControlOptions";
            this.tabControlOptions.Size = ((System.Drawing.Size)(resources.GetObject("tabControlOptions.Size")));
            this.tabControlOptions.Controls.SetChildIndex(this.tabPageEnvironment, 0);
            this.tabControlOptions.Controls.SetChildIndex(this.tabPageAccount, 0);
            this.tabControlOptions.Controls.SetChildIndex(this.tabPageMail, 0);
            this.tabControlOptions.Controls.SetChildIndex(this.tabPage1, 0);
            this.tabControlOptions.Controls.SetChildIndex(this.tabPageRestriction, 0);
            this.tabControlOptions.Controls.SetChildIndex(this.tabWeb, 0);
            this.tabControlOptions.Controls.SetChildIndex(this.tabPageArchive, 0);
            this.tabControlOptions.Controls.SetChildIndex(this.tabPageAD, 0);
            this.tabControlOptions.Controls.SetChildIndex(this.tabPageClientsPRO, 0);
            this.tabControlOptions.Controls.SetChildIndex(this.tabPageGeneral, 0);
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Size = ((System.Drawing.Size)(resources.GetObject("tabPageGeneral.Size")));
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = ((System.Drawing.Point)(resources.GetObject("buttonCancel.Location")));
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.TabIndex = ((int)(resources.GetObject("buttonCancel.TabIndex")));
            // 
            // buttonOk
            // 
            this.buttonOk.Location = ((System.Drawing.Point)(resources.GetObject("buttonOk.Location")));
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.TabIndex = ((int)(resources.GetObject("buttonOk.TabIndex")));
            // 
            // checkBoxUsePrinterUDN
            // 
            this.checkBoxUsePrinterUDN.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxUsePrinterUDN.Location")));
            this.checkBoxUsePrinterUDN.Name = "checkBoxUsePrinterUDN";
            this.checkBoxUsePrinterUDN.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxUsePrinterUDN.Size")));
            this.checkBoxUsePrinterUDN.TabIndex = ((int)(resources.GetObject("checkBoxUsePrinterUDN.TabIndex")));
            // 
            // radioComputerDontChange
            // 
            this.radioComputerDontChange.Location = ((System.Drawing.Point)(resources.GetObject("radioComputerDontChange.Location")));
            this.radioComputerDontChange.Name = "radioComputerDontChange";
            // 
            // radioComputerStoreIp
            // 
            this.radioComputerStoreIp.Location = ((System.Drawing.Point)(resources.GetObject("radioComputerStoreIp.Location")));
            this.radioComputerStoreIp.Name = "radioComputerStoreIp";
            // 
            // radioComputerStoreName
            // 
            this.radioComputerStoreName.Location = ((System.Drawing.Point)(resources.GetObject("radioComputerStoreName.Location")));
            this.radioComputerStoreName.Name = "radioComputerStoreName";
            // 
            // groupBoxComputer
            // 
            this.groupBoxComputer.Location = ((System.Drawing.Point)(resources.GetObject("groupBoxComputer.Location")));
            this.groupBoxComputer.Name = "groupBoxComputer";
            this.groupBoxComputer.Size = ((System.Drawing.Size)(resources.GetObject("groupBoxComputer.Size")));
            // 
            // checkBoxUseComputerAsUser
            // 
            this.checkBoxUseComputerAsUser.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxUseComputerAsUser.Location")));
            this.checkBoxUseComputerAsUser.Name = "checkBoxUseComputerAsUser";
            this.checkBoxUseComputerAsUser.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxUseComputerAsUser.Size")));
            this.checkBoxUseComputerAsUser.TabIndex = ((int)(resources.GetObject("checkBoxUseComputerAsUser.TabIndex")));
            // 
            // checkBoxSeparateColors
            // 
            this.checkBoxSeparateColors.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxSeparateColors.Location")));
            this.checkBoxSeparateColors.Name = "checkBoxSeparateColors";
            this.checkBoxSeparateColors.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxSeparateColors.Size")));
            // 
            // tabPageMail
            // 
            this.tabPageMail.AccessibleDescription = ((string)(resources.GetObject("tabPageMail.AccessibleDescription")));
            this.tabPageMail.AccessibleName = ((string)(resources.GetObject("tabPageMail.AccessibleName")));
            this.tabPageMail.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPageMail.Anchor")));
            this.tabPageMail.AutoScroll = ((bool)(resources.GetObject("tabPageMail.AutoScroll")));
            this.tabPageMail.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPageMail.AutoScrollMargin")));
            this.tabPageMail.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPageMail.AutoScrollMinSize")));
            this.tabPageMail.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPageMail.BackgroundImage")));
            this.tabPageMail.Controls.Add(this.tabMail);
            this.tabPageMail.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPageMail.Dock")));
            this.tabPageMail.Enabled = ((bool)(resources.GetObject("tabPageMail.Enabled")));
            this.tabPageMail.Font = ((System.Drawing.Font)(resources.GetObject("tabPageMail.Font")));
            this.tabPageMail.ImageIndex = ((int)(resources.GetObject("tabPageMail.ImageIndex")));
            this.tabPageMail.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPageMail.ImeMode")));
            this.tabPageMail.Location = ((System.Drawing.Point)(resources.GetObject("tabPageMail.Location")));
            this.tabPageMail.Name = "tabPageMail";
            this.tabPageMail.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPageMail.RightToLeft")));
            this.tabPageMail.Size = ((System.Drawing.Size)(resources.GetObject("tabPageMail.Size")));
            this.tabPageMail.TabIndex = ((int)(resources.GetObject("tabPageMail.TabIndex")));
            this.tabPageMail.Text = ((string)(resources.GetObject("tabPageMail.Text")));
            this.tabPageMail.ToolTipText = ((string)(resources.GetObject("tabPageMail.ToolTipText")));
            this.tabPageMail.Visible = ((bool)(resources.GetObject("tabPageMail.Visible")));
            this.tabPageMail.Click += new System.EventHandler(this.tabPageMail_Click);
            // 
            // tabMail
            // 
            this.tabMail.AccessibleDescription = ((string)(resources.GetObject("tabMail.AccessibleDescription")));
            this.tabMail.AccessibleName = ((string)(resources.GetObject("tabMail.AccessibleName")));
            this.tabMail.Alignment = ((System.Windows.Forms.TabAlignment)(resources.GetObject("tabMail.Alignment")));
            this.tabMail.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabMail.Anchor")));
            this.tabMail.Appearance = ((System.Windows.Forms.TabAppearance)(resources.GetObject("tabMail.Appearance")));
            this.tabMail.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabMail.BackgroundImage")));
            this.tabMail.Controls.Add(this.tabPageMailConfig);
            this.tabMail.Controls.Add(this.tabPageMailAlert);
            this.tabMail.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabMail.Dock")));
            this.tabMail.Enabled = ((bool)(resources.GetObject("tabMail.Enabled")));
            this.tabMail.Font = ((System.Drawing.Font)(resources.GetObject("tabMail.Font")));
            this.tabMail.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabMail.ImeMode")));
            this.tabMail.ItemSize = ((System.Drawing.Size)(resources.GetObject("tabMail.ItemSize")));
            this.tabMail.Location = ((System.Drawing.Point)(resources.GetObject("tabMail.Location")));
            this.tabMail.Name = "tabMail";
            this.tabMail.Padding = ((System.Drawing.Point)(resources.GetObject("tabMail.Padding")));
            this.tabMail.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabMail.RightToLeft")));
            this.tabMail.SelectedIndex = 0;
            this.tabMail.ShowToolTips = ((bool)(resources.GetObject("tabMail.ShowToolTips")));
            this.tabMail.Size = ((System.Drawing.Size)(resources.GetObject("tabMail.Size")));
            this.tabMail.TabIndex = ((int)(resources.GetObject("tabMail.TabIndex")));
            this.tabMail.Text = ((string)(resources.GetObject("tabMail.Text")));
            this.tabMail.Visible = ((bool)(resources.GetObject("tabMail.Visible")));
            // 
            // tabPageMailConfig
            // 
            this.tabPageMailConfig.AccessibleDescription = ((string)(resources.GetObject("tabPageMailConfig.AccessibleDescription")));
            this.tabPageMailConfig.AccessibleName = ((string)(resources.GetObject("tabPageMailConfig.AccessibleName")));
            this.tabPageMailConfig.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPageMailConfig.Anchor")));
            this.tabPageMailConfig.AutoScroll = ((bool)(resources.GetObject("tabPageMailConfig.AutoScroll")));
            this.tabPageMailConfig.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPageMailConfig.AutoScrollMargin")));
            this.tabPageMailConfig.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPageMailConfig.AutoScrollMinSize")));
            this.tabPageMailConfig.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPageMailConfig.BackgroundImage")));
            this.tabPageMailConfig.Controls.Add(this.groupBox9);
            this.tabPageMailConfig.Controls.Add(this.useSSL);
            this.tabPageMailConfig.Controls.Add(this.useTLS);
            this.tabPageMailConfig.Controls.Add(this.buttonTestMail);
            this.tabPageMailConfig.Controls.Add(this.lblUser);
            this.tabPageMailConfig.Controls.Add(this.textMailFrom);
            this.tabPageMailConfig.Controls.Add(this.lblMailPort);
            this.tabPageMailConfig.Controls.Add(this.lblSmtpServer);
            this.tabPageMailConfig.Controls.Add(this.textPwd);
            this.tabPageMailConfig.Controls.Add(this.textMailPort);
            this.tabPageMailConfig.Controls.Add(this.textSmtpServer);
            this.tabPageMailConfig.Controls.Add(this.lblMailTime);
            this.tabPageMailConfig.Controls.Add(this.labelMailFrom);
            this.tabPageMailConfig.Controls.Add(this.textUser);
            this.tabPageMailConfig.Controls.Add(this.lblPwd);
            this.tabPageMailConfig.Controls.Add(this.dtpMailTime);
            this.tabPageMailConfig.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPageMailConfig.Dock")));
            this.tabPageMailConfig.Enabled = ((bool)(resources.GetObject("tabPageMailConfig.Enabled")));
            this.tabPageMailConfig.Font = ((System.Drawing.Font)(resources.GetObject("tabPageMailConfig.Font")));
            this.tabPageMailConfig.ImageIndex = ((int)(resources.GetObject("tabPageMailConfig.ImageIndex")));
            this.tabPageMailConfig.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPageMailConfig.ImeMode")));
            this.tabPageMailConfig.Location = ((System.Drawing.Point)(resources.GetObject("tabPageMailConfig.Location")));
            this.tabPageMailConfig.Name = "tabPageMailConfig";
            this.tabPageMailConfig.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPageMailConfig.RightToLeft")));
            this.tabPageMailConfig.Size = ((System.Drawing.Size)(resources.GetObject("tabPageMailConfig.Size")));
            this.tabPageMailConfig.TabIndex = ((int)(resources.GetObject("tabPageMailConfig.TabIndex")));
            this.tabPageMailConfig.Text = ((string)(resources.GetObject("tabPageMailConfig.Text")));
            this.tabPageMailConfig.ToolTipText = ((string)(resources.GetObject("tabPageMailConfig.ToolTipText")));
            this.tabPageMailConfig.Visible = ((bool)(resources.GetObject("tabPageMailConfig.Visible")));
            // 
            // groupBox9
            // 
            this.groupBox9.AccessibleDescription = ((string)(resources.GetObject("groupBox9.AccessibleDescription")));
            this.groupBox9.AccessibleName = ((string)(resources.GetObject("groupBox9.AccessibleName")));
            this.groupBox9.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox9.Anchor")));
            this.groupBox9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox9.BackgroundImage")));
            this.groupBox9.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox9.Dock")));
            this.groupBox9.Enabled = ((bool)(resources.GetObject("groupBox9.Enabled")));
            this.groupBox9.Font = ((System.Drawing.Font)(resources.GetObject("groupBox9.Font")));
            this.groupBox9.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox9.ImeMode")));
            this.groupBox9.Location = ((System.Drawing.Point)(resources.GetObject("groupBox9.Location")));
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox9.RightToLeft")));
            this.groupBox9.Size = ((System.Drawing.Size)(resources.GetObject("groupBox9.Size")));
            this.groupBox9.TabIndex = ((int)(resources.GetObject("groupBox9.TabIndex")));
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = ((string)(resources.GetObject("groupBox9.Text")));
            this.groupBox9.Visible = ((bool)(resources.GetObject("groupBox9.Visible")));
            // 
            // useSSL
            // 
            this.useSSL.AccessibleDescription = ((string)(resources.GetObject("useSSL.AccessibleDescription")));
            this.useSSL.AccessibleName = ((string)(resources.GetObject("useSSL.AccessibleName")));
            this.useSSL.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("useSSL.Anchor")));
            this.useSSL.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("useSSL.Appearance")));
            this.useSSL.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("useSSL.BackgroundImage")));
            this.useSSL.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("useSSL.CheckAlign")));
            this.useSSL.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("useSSL.Dock")));
            this.useSSL.Enabled = ((bool)(resources.GetObject("useSSL.Enabled")));
            this.useSSL.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("useSSL.FlatStyle")));
            this.useSSL.Font = ((System.Drawing.Font)(resources.GetObject("useSSL.Font")));
            this.useSSL.Image = ((System.Drawing.Image)(resources.GetObject("useSSL.Image")));
            this.useSSL.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("useSSL.ImageAlign")));
            this.useSSL.ImageIndex = ((int)(resources.GetObject("useSSL.ImageIndex")));
            this.useSSL.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("useSSL.ImeMode")));
            this.useSSL.Location = ((System.Drawing.Point)(resources.GetObject("useSSL.Location")));
            this.useSSL.Name = "useSSL";
            this.useSSL.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("useSSL.RightToLeft")));
            this.useSSL.Size = ((System.Drawing.Size)(resources.GetObject("useSSL.Size")));
            this.useSSL.TabIndex = ((int)(resources.GetObject("useSSL.TabIndex")));
            this.useSSL.Text = ((string)(resources.GetObject("useSSL.Text")));
            this.useSSL.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("useSSL.TextAlign")));
            this.useSSL.Visible = ((bool)(resources.GetObject("useSSL.Visible")));
            // 
            // useTLS
            // 
            this.useTLS.AccessibleDescription = ((string)(resources.GetObject("useTLS.AccessibleDescription")));
            this.useTLS.AccessibleName = ((string)(resources.GetObject("useTLS.AccessibleName")));
            this.useTLS.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("useTLS.Anchor")));
            this.useTLS.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("useTLS.Appearance")));
            this.useTLS.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("useTLS.BackgroundImage")));
            this.useTLS.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("useTLS.CheckAlign")));
            this.useTLS.Checked = true;
            this.useTLS.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("useTLS.Dock")));
            this.useTLS.Enabled = ((bool)(resources.GetObject("useTLS.Enabled")));
            this.useTLS.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("useTLS.FlatStyle")));
            this.useTLS.Font = ((System.Drawing.Font)(resources.GetObject("useTLS.Font")));
            this.useTLS.Image = ((System.Drawing.Image)(resources.GetObject("useTLS.Image")));
            this.useTLS.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("useTLS.ImageAlign")));
            this.useTLS.ImageIndex = ((int)(resources.GetObject("useTLS.ImageIndex")));
            this.useTLS.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("useTLS.ImeMode")));
            this.useTLS.Location = ((System.Drawing.Point)(resources.GetObject("useTLS.Location")));
            this.useTLS.Name = "useTLS";
            this.useTLS.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("useTLS.RightToLeft")));
            this.useTLS.Size = ((System.Drawing.Size)(resources.GetObject("useTLS.Size")));
            this.useTLS.TabIndex = ((int)(resources.GetObject("useTLS.TabIndex")));
            this.useTLS.TabStop = true;
            this.useTLS.Text = ((string)(resources.GetObject("useTLS.Text")));
            this.useTLS.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("useTLS.TextAlign")));
            this.useTLS.Visible = ((bool)(resources.GetObject("useTLS.Visible")));
            // 
            // buttonTestMail
            // 
            this.buttonTestMail.AccessibleDescription = ((string)(resources.GetObject("buttonTestMail.AccessibleDescription")));
            this.buttonTestMail.AccessibleName = ((string)(resources.GetObject("buttonTestMail.AccessibleName")));
            this.buttonTestMail.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonTestMail.Anchor")));
            this.buttonTestMail.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonTestMail.BackgroundImage")));
            this.buttonTestMail.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonTestMail.Dock")));
            this.buttonTestMail.Enabled = ((bool)(resources.GetObject("buttonTestMail.Enabled")));
            this.buttonTestMail.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonTestMail.FlatStyle")));
            this.buttonTestMail.Font = ((System.Drawing.Font)(resources.GetObject("buttonTestMail.Font")));
            this.buttonTestMail.Image = ((System.Drawing.Image)(resources.GetObject("buttonTestMail.Image")));
            this.buttonTestMail.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonTestMail.ImageAlign")));
            this.buttonTestMail.ImageIndex = ((int)(resources.GetObject("buttonTestMail.ImageIndex")));
            this.buttonTestMail.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonTestMail.ImeMode")));
            this.buttonTestMail.Location = ((System.Drawing.Point)(resources.GetObject("buttonTestMail.Location")));
            this.buttonTestMail.Name = "buttonTestMail";
            this.buttonTestMail.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonTestMail.RightToLeft")));
            this.buttonTestMail.Size = ((System.Drawing.Size)(resources.GetObject("buttonTestMail.Size")));
            this.buttonTestMail.TabIndex = ((int)(resources.GetObject("buttonTestMail.TabIndex")));
            this.buttonTestMail.Text = ((string)(resources.GetObject("buttonTestMail.Text")));
            this.buttonTestMail.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonTestMail.TextAlign")));
            this.buttonTestMail.Visible = ((bool)(resources.GetObject("buttonTestMail.Visible")));
            this.buttonTestMail.Click += new System.EventHandler(this.buttonTestMail_Click);
            // 
            // lblUser
            // 
            this.lblUser.AccessibleDescription = ((string)(resources.GetObject("lblUser.AccessibleDescription")));
            this.lblUser.AccessibleName = ((string)(resources.GetObject("lblUser.AccessibleName")));
            this.lblUser.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblUser.Anchor")));
            this.lblUser.AutoSize = ((bool)(resources.GetObject("lblUser.AutoSize")));
            this.lblUser.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblUser.Dock")));
            this.lblUser.Enabled = ((bool)(resources.GetObject("lblUser.Enabled")));
            this.lblUser.Font = ((System.Drawing.Font)(resources.GetObject("lblUser.Font")));
            this.lblUser.Image = ((System.Drawing.Image)(resources.GetObject("lblUser.Image")));
            this.lblUser.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblUser.ImageAlign")));
            this.lblUser.ImageIndex = ((int)(resources.GetObject("lblUser.ImageIndex")));
            this.lblUser.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblUser.ImeMode")));
            this.lblUser.Location = ((System.Drawing.Point)(resources.GetObject("lblUser.Location")));
            this.lblUser.Name = "lblUser";
            this.lblUser.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblUser.RightToLeft")));
            this.lblUser.Size = ((System.Drawing.Size)(resources.GetObject("lblUser.Size")));
            this.lblUser.TabIndex = ((int)(resources.GetObject("lblUser.TabIndex")));
            this.lblUser.Text = ((string)(resources.GetObject("lblUser.Text")));
            this.lblUser.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblUser.TextAlign")));
            this.lblUser.Visible = ((bool)(resources.GetObject("lblUser.Visible")));
            // 
            // textMailFrom
            // 
            this.textMailFrom.AccessibleDescription = ((string)(resources.GetObject("textMailFrom.AccessibleDescription")));
            this.textMailFrom.AccessibleName = ((string)(resources.GetObject("textMailFrom.AccessibleName")));
            this.textMailFrom.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textMailFrom.Anchor")));
            this.textMailFrom.AutoSize = ((bool)(resources.GetObject("textMailFrom.AutoSize")));
            this.textMailFrom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textMailFrom.BackgroundImage")));
            this.textMailFrom.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textMailFrom.Dock")));
            this.textMailFrom.Enabled = ((bool)(resources.GetObject("textMailFrom.Enabled")));
            this.textMailFrom.Font = ((System.Drawing.Font)(resources.GetObject("textMailFrom.Font")));
            this.textMailFrom.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textMailFrom.ImeMode")));
            this.textMailFrom.Location = ((System.Drawing.Point)(resources.GetObject("textMailFrom.Location")));
            this.textMailFrom.MaxLength = ((int)(resources.GetObject("textMailFrom.MaxLength")));
            this.textMailFrom.Multiline = ((bool)(resources.GetObject("textMailFrom.Multiline")));
            this.textMailFrom.Name = "textMailFrom";
            this.textMailFrom.PasswordChar = ((char)(resources.GetObject("textMailFrom.PasswordChar")));
            this.textMailFrom.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textMailFrom.RightToLeft")));
            this.textMailFrom.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textMailFrom.ScrollBars")));
            this.textMailFrom.Size = ((System.Drawing.Size)(resources.GetObject("textMailFrom.Size")));
            this.textMailFrom.TabIndex = ((int)(resources.GetObject("textMailFrom.TabIndex")));
            this.textMailFrom.Text = ((string)(resources.GetObject("textMailFrom.Text")));
            this.textMailFrom.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textMailFrom.TextAlign")));
            this.textMailFrom.Visible = ((bool)(resources.GetObject("textMailFrom.Visible")));
            this.textMailFrom.WordWrap = ((bool)(resources.GetObject("textMailFrom.WordWrap")));
            // 
            // lblMailPort
            // 
            this.lblMailPort.AccessibleDescription = ((string)(resources.GetObject("lblMailPort.AccessibleDescription")));
            this.lblMailPort.AccessibleName = ((string)(resources.GetObject("lblMailPort.AccessibleName")));
            this.lblMailPort.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblMailPort.Anchor")));
            this.lblMailPort.AutoSize = ((bool)(resources.GetObject("lblMailPort.AutoSize")));
            this.lblMailPort.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblMailPort.Dock")));
            this.lblMailPort.Enabled = ((bool)(resources.GetObject("lblMailPort.Enabled")));
            this.lblMailPort.Font = ((System.Drawing.Font)(resources.GetObject("lblMailPort.Font")));
            this.lblMailPort.Image = ((System.Drawing.Image)(resources.GetObject("lblMailPort.Image")));
            this.lblMailPort.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblMailPort.ImageAlign")));
            this.lblMailPort.ImageIndex = ((int)(resources.GetObject("lblMailPort.ImageIndex")));
            this.lblMailPort.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblMailPort.ImeMode")));
            this.lblMailPort.Location = ((System.Drawing.Point)(resources.GetObject("lblMailPort.Location")));
            this.lblMailPort.Name = "lblMailPort";
            this.lblMailPort.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblMailPort.RightToLeft")));
            this.lblMailPort.Size = ((System.Drawing.Size)(resources.GetObject("lblMailPort.Size")));
            this.lblMailPort.TabIndex = ((int)(resources.GetObject("lblMailPort.TabIndex")));
            this.lblMailPort.Text = ((string)(resources.GetObject("lblMailPort.Text")));
            this.lblMailPort.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblMailPort.TextAlign")));
            this.lblMailPort.Visible = ((bool)(resources.GetObject("lblMailPort.Visible")));
            // 
            // lblSmtpServer
            // 
            this.lblSmtpServer.AccessibleDescription = ((string)(resources.GetObject("lblSmtpServer.AccessibleDescription")));
            this.lblSmtpServer.AccessibleName = ((string)(resources.GetObject("lblSmtpServer.AccessibleName")));
            this.lblSmtpServer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblSmtpServer.Anchor")));
            this.lblSmtpServer.AutoSize = ((bool)(resources.GetObject("lblSmtpServer.AutoSize")));
            this.lblSmtpServer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblSmtpServer.Dock")));
            this.lblSmtpServer.Enabled = ((bool)(resources.GetObject("lblSmtpServer.Enabled")));
            this.lblSmtpServer.Font = ((System.Drawing.Font)(resources.GetObject("lblSmtpServer.Font")));
            this.lblSmtpServer.Image = ((System.Drawing.Image)(resources.GetObject("lblSmtpServer.Image")));
            this.lblSmtpServer.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblSmtpServer.ImageAlign")));
            this.lblSmtpServer.ImageIndex = ((int)(resources.GetObject("lblSmtpServer.ImageIndex")));
            this.lblSmtpServer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblSmtpServer.ImeMode")));
            this.lblSmtpServer.Location = ((System.Drawing.Point)(resources.GetObject("lblSmtpServer.Location")));
            this.lblSmtpServer.Name = "lblSmtpServer";
            this.lblSmtpServer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblSmtpServer.RightToLeft")));
            this.lblSmtpServer.Size = ((System.Drawing.Size)(resources.GetObject("lblSmtpServer.Size")));
            this.lblSmtpServer.TabIndex = ((int)(resources.GetObject("lblSmtpServer.TabIndex")));
            this.lblSmtpServer.Text = ((string)(resources.GetObject("lblSmtpServer.Text")));
            this.lblSmtpServer.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblSmtpServer.TextAlign")));
            this.lblSmtpServer.Visible = ((bool)(resources.GetObject("lblSmtpServer.Visible")));
            // 
            // textPwd
            // 
            this.textPwd.AccessibleDescription = ((string)(resources.GetObject("textPwd.AccessibleDescription")));
            this.textPwd.AccessibleName = ((string)(resources.GetObject("textPwd.AccessibleName")));
            this.textPwd.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textPwd.Anchor")));
            this.textPwd.AutoSize = ((bool)(resources.GetObject("textPwd.AutoSize")));
            this.textPwd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textPwd.BackgroundImage")));
            this.textPwd.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textPwd.Dock")));
            this.textPwd.Enabled = ((bool)(resources.GetObject("textPwd.Enabled")));
            this.textPwd.Font = ((System.Drawing.Font)(resources.GetObject("textPwd.Font")));
            this.textPwd.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textPwd.ImeMode")));
            this.textPwd.Location = ((System.Drawing.Point)(resources.GetObject("textPwd.Location")));
            this.textPwd.MaxLength = ((int)(resources.GetObject("textPwd.MaxLength")));
            this.textPwd.Multiline = ((bool)(resources.GetObject("textPwd.Multiline")));
            this.textPwd.Name = "textPwd";
            this.textPwd.PasswordChar = ((char)(resources.GetObject("textPwd.PasswordChar")));
            this.textPwd.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textPwd.RightToLeft")));
            this.textPwd.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textPwd.ScrollBars")));
            this.textPwd.Size = ((System.Drawing.Size)(resources.GetObject("textPwd.Size")));
            this.textPwd.TabIndex = ((int)(resources.GetObject("textPwd.TabIndex")));
            this.textPwd.Text = ((string)(resources.GetObject("textPwd.Text")));
            this.textPwd.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textPwd.TextAlign")));
            this.textPwd.Visible = ((bool)(resources.GetObject("textPwd.Visible")));
            this.textPwd.WordWrap = ((bool)(resources.GetObject("textPwd.WordWrap")));
            this.textPwd.TextChanged += new System.EventHandler(this.textPwd_TextChanged);
            // 
            // textMailPort
            // 
            this.textMailPort.AccessibleDescription = ((string)(resources.GetObject("textMailPort.AccessibleDescription")));
            this.textMailPort.AccessibleName = ((string)(resources.GetObject("textMailPort.AccessibleName")));
            this.textMailPort.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textMailPort.Anchor")));
            this.textMailPort.AutoSize = ((bool)(resources.GetObject("textMailPort.AutoSize")));
            this.textMailPort.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textMailPort.BackgroundImage")));
            this.textMailPort.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textMailPort.Dock")));
            this.textMailPort.Enabled = ((bool)(resources.GetObject("textMailPort.Enabled")));
            this.textMailPort.Font = ((System.Drawing.Font)(resources.GetObject("textMailPort.Font")));
            this.textMailPort.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textMailPort.ImeMode")));
            this.textMailPort.Location = ((System.Drawing.Point)(resources.GetObject("textMailPort.Location")));
            this.textMailPort.MaxLength = ((int)(resources.GetObject("textMailPort.MaxLength")));
            this.textMailPort.Multiline = ((bool)(resources.GetObject("textMailPort.Multiline")));
            this.textMailPort.Name = "textMailPort";
            this.textMailPort.PasswordChar = ((char)(resources.GetObject("textMailPort.PasswordChar")));
            this.textMailPort.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textMailPort.RightToLeft")));
            this.textMailPort.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textMailPort.ScrollBars")));
            this.textMailPort.Size = ((System.Drawing.Size)(resources.GetObject("textMailPort.Size")));
            this.textMailPort.TabIndex = ((int)(resources.GetObject("textMailPort.TabIndex")));
            this.textMailPort.Text = ((string)(resources.GetObject("textMailPort.Text")));
            this.textMailPort.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textMailPort.TextAlign")));
            this.textMailPort.Visible = ((bool)(resources.GetObject("textMailPort.Visible")));
            this.textMailPort.WordWrap = ((bool)(resources.GetObject("textMailPort.WordWrap")));
            // 
            // textSmtpServer
            // 
            this.textSmtpServer.AccessibleDescription = ((string)(resources.GetObject("textSmtpServer.AccessibleDescription")));
            this.textSmtpServer.AccessibleName = ((string)(resources.GetObject("textSmtpServer.AccessibleName")));
            this.textSmtpServer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textSmtpServer.Anchor")));
            this.textSmtpServer.AutoSize = ((bool)(resources.GetObject("textSmtpServer.AutoSize")));
            this.textSmtpServer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textSmtpServer.BackgroundImage")));
            this.textSmtpServer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textSmtpServer.Dock")));
            this.textSmtpServer.Enabled = ((bool)(resources.GetObject("textSmtpServer.Enabled")));
            this.textSmtpServer.Font = ((System.Drawing.Font)(resources.GetObject("textSmtpServer.Font")));
            this.textSmtpServer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textSmtpServer.ImeMode")));
            this.textSmtpServer.Location = ((System.Drawing.Point)(resources.GetObject("textSmtpServer.Location")));
            this.textSmtpServer.MaxLength = ((int)(resources.GetObject("textSmtpServer.MaxLength")));
            this.textSmtpServer.Multiline = ((bool)(resources.GetObject("textSmtpServer.Multiline")));
            this.textSmtpServer.Name = "textSmtpServer";
            this.textSmtpServer.PasswordChar = ((char)(resources.GetObject("textSmtpServer.PasswordChar")));
            this.textSmtpServer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textSmtpServer.RightToLeft")));
            this.textSmtpServer.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textSmtpServer.ScrollBars")));
            this.textSmtpServer.Size = ((System.Drawing.Size)(resources.GetObject("textSmtpServer.Size")));
            this.textSmtpServer.TabIndex = ((int)(resources.GetObject("textSmtpServer.TabIndex")));
            this.textSmtpServer.Text = ((string)(resources.GetObject("textSmtpServer.Text")));
            this.textSmtpServer.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textSmtpServer.TextAlign")));
            this.textSmtpServer.Visible = ((bool)(resources.GetObject("textSmtpServer.Visible")));
            this.textSmtpServer.WordWrap = ((bool)(resources.GetObject("textSmtpServer.WordWrap")));
            // 
            // lblMailTime
            // 
            this.lblMailTime.AccessibleDescription = ((string)(resources.GetObject("lblMailTime.AccessibleDescription")));
            this.lblMailTime.AccessibleName = ((string)(resources.GetObject("lblMailTime.AccessibleName")));
            this.lblMailTime.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblMailTime.Anchor")));
            this.lblMailTime.AutoSize = ((bool)(resources.GetObject("lblMailTime.AutoSize")));
            this.lblMailTime.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblMailTime.Dock")));
            this.lblMailTime.Enabled = ((bool)(resources.GetObject("lblMailTime.Enabled")));
            this.lblMailTime.Font = ((System.Drawing.Font)(resources.GetObject("lblMailTime.Font")));
            this.lblMailTime.Image = ((System.Drawing.Image)(resources.GetObject("lblMailTime.Image")));
            this.lblMailTime.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblMailTime.ImageAlign")));
            this.lblMailTime.ImageIndex = ((int)(resources.GetObject("lblMailTime.ImageIndex")));
            this.lblMailTime.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblMailTime.ImeMode")));
            this.lblMailTime.Location = ((System.Drawing.Point)(resources.GetObject("lblMailTime.Location")));
            this.lblMailTime.Name = "lblMailTime";
            this.lblMailTime.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblMailTime.RightToLeft")));
            this.lblMailTime.Size = ((System.Drawing.Size)(resources.GetObject("lblMailTime.Size")));
            this.lblMailTime.TabIndex = ((int)(resources.GetObject("lblMailTime.TabIndex")));
            this.lblMailTime.Text = ((string)(resources.GetObject("lblMailTime.Text")));
            this.lblMailTime.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblMailTime.TextAlign")));
            this.lblMailTime.Visible = ((bool)(resources.GetObject("lblMailTime.Visible")));
            // 
            // labelMailFrom
            // 
            this.labelMailFrom.AccessibleDescription = ((string)(resources.GetObject("labelMailFrom.AccessibleDescription")));
            this.labelMailFrom.AccessibleName = ((string)(resources.GetObject("labelMailFrom.AccessibleName")));
            this.labelMailFrom.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelMailFrom.Anchor")));
            this.labelMailFrom.AutoSize = ((bool)(resources.GetObject("labelMailFrom.AutoSize")));
            this.labelMailFrom.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelMailFrom.Dock")));
            this.labelMailFrom.Enabled = ((bool)(resources.GetObject("labelMailFrom.Enabled")));
            this.labelMailFrom.Font = ((System.Drawing.Font)(resources.GetObject("labelMailFrom.Font")));
            this.labelMailFrom.Image = ((System.Drawing.Image)(resources.GetObject("labelMailFrom.Image")));
            this.labelMailFrom.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelMailFrom.ImageAlign")));
            this.labelMailFrom.ImageIndex = ((int)(resources.GetObject("labelMailFrom.ImageIndex")));
            this.labelMailFrom.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelMailFrom.ImeMode")));
            this.labelMailFrom.Location = ((System.Drawing.Point)(resources.GetObject("labelMailFrom.Location")));
            this.labelMailFrom.Name = "labelMailFrom";
            this.labelMailFrom.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelMailFrom.RightToLeft")));
            this.labelMailFrom.Size = ((System.Drawing.Size)(resources.GetObject("labelMailFrom.Size")));
            this.labelMailFrom.TabIndex = ((int)(resources.GetObject("labelMailFrom.TabIndex")));
            this.labelMailFrom.Text = ((string)(resources.GetObject("labelMailFrom.Text")));
            this.labelMailFrom.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelMailFrom.TextAlign")));
            this.labelMailFrom.Visible = ((bool)(resources.GetObject("labelMailFrom.Visible")));
            // 
            // textUser
            // 
            this.textUser.AccessibleDescription = ((string)(resources.GetObject("textUser.AccessibleDescription")));
            this.textUser.AccessibleName = ((string)(resources.GetObject("textUser.AccessibleName")));
            this.textUser.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textUser.Anchor")));
            this.textUser.AutoSize = ((bool)(resources.GetObject("textUser.AutoSize")));
            this.textUser.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textUser.BackgroundImage")));
            this.textUser.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textUser.Dock")));
            this.textUser.Enabled = ((bool)(resources.GetObject("textUser.Enabled")));
            this.textUser.Font = ((System.Drawing.Font)(resources.GetObject("textUser.Font")));
            this.textUser.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textUser.ImeMode")));
            this.textUser.Location = ((System.Drawing.Point)(resources.GetObject("textUser.Location")));
            this.textUser.MaxLength = ((int)(resources.GetObject("textUser.MaxLength")));
            this.textUser.Multiline = ((bool)(resources.GetObject("textUser.Multiline")));
            this.textUser.Name = "textUser";
            this.textUser.PasswordChar = ((char)(resources.GetObject("textUser.PasswordChar")));
            this.textUser.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textUser.RightToLeft")));
            this.textUser.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textUser.ScrollBars")));
            this.textUser.Size = ((System.Drawing.Size)(resources.GetObject("textUser.Size")));
            this.textUser.TabIndex = ((int)(resources.GetObject("textUser.TabIndex")));
            this.textUser.Text = ((string)(resources.GetObject("textUser.Text")));
            this.textUser.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textUser.TextAlign")));
            this.textUser.Visible = ((bool)(resources.GetObject("textUser.Visible")));
            this.textUser.WordWrap = ((bool)(resources.GetObject("textUser.WordWrap")));
            // 
            // lblPwd
            // 
            this.lblPwd.AccessibleDescription = ((string)(resources.GetObject("lblPwd.AccessibleDescription")));
            this.lblPwd.AccessibleName = ((string)(resources.GetObject("lblPwd.AccessibleName")));
            this.lblPwd.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblPwd.Anchor")));
            this.lblPwd.AutoSize = ((bool)(resources.GetObject("lblPwd.AutoSize")));
            this.lblPwd.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblPwd.Dock")));
            this.lblPwd.Enabled = ((bool)(resources.GetObject("lblPwd.Enabled")));
            this.lblPwd.Font = ((System.Drawing.Font)(resources.GetObject("lblPwd.Font")));
            this.lblPwd.Image = ((System.Drawing.Image)(resources.GetObject("lblPwd.Image")));
            this.lblPwd.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPwd.ImageAlign")));
            this.lblPwd.ImageIndex = ((int)(resources.GetObject("lblPwd.ImageIndex")));
            this.lblPwd.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblPwd.ImeMode")));
            this.lblPwd.Location = ((System.Drawing.Point)(resources.GetObject("lblPwd.Location")));
            this.lblPwd.Name = "lblPwd";
            this.lblPwd.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblPwd.RightToLeft")));
            this.lblPwd.Size = ((System.Drawing.Size)(resources.GetObject("lblPwd.Size")));
            this.lblPwd.TabIndex = ((int)(resources.GetObject("lblPwd.TabIndex")));
            this.lblPwd.Text = ((string)(resources.GetObject("lblPwd.Text")));
            this.lblPwd.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPwd.TextAlign")));
            this.lblPwd.Visible = ((bool)(resources.GetObject("lblPwd.Visible")));
            // 
            // dtpMailTime
            // 
            this.dtpMailTime.AccessibleDescription = ((string)(resources.GetObject("dtpMailTime.AccessibleDescription")));
            this.dtpMailTime.AccessibleName = ((string)(resources.GetObject("dtpMailTime.AccessibleName")));
            this.dtpMailTime.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("dtpMailTime.Anchor")));
            this.dtpMailTime.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dtpMailTime.BackgroundImage")));
            this.dtpMailTime.CalendarFont = ((System.Drawing.Font)(resources.GetObject("dtpMailTime.CalendarFont")));
            this.dtpMailTime.CustomFormat = "HH:mm";
            this.dtpMailTime.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("dtpMailTime.Dock")));
            this.dtpMailTime.DropDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("dtpMailTime.DropDownAlign")));
            this.dtpMailTime.Enabled = ((bool)(resources.GetObject("dtpMailTime.Enabled")));
            this.dtpMailTime.Font = ((System.Drawing.Font)(resources.GetObject("dtpMailTime.Font")));
            this.dtpMailTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMailTime.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("dtpMailTime.ImeMode")));
            this.dtpMailTime.Location = ((System.Drawing.Point)(resources.GetObject("dtpMailTime.Location")));
            this.dtpMailTime.Name = "dtpMailTime";
            this.dtpMailTime.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("dtpMailTime.RightToLeft")));
            this.dtpMailTime.ShowUpDown = true;
            this.dtpMailTime.Size = ((System.Drawing.Size)(resources.GetObject("dtpMailTime.Size")));
            this.dtpMailTime.TabIndex = ((int)(resources.GetObject("dtpMailTime.TabIndex")));
            this.dtpMailTime.Value = new System.DateTime(2008, 3, 17, 0, 0, 0, 0);
            this.dtpMailTime.Visible = ((bool)(resources.GetObject("dtpMailTime.Visible")));
            // 
            // tabPageMailAlert
            // 
            this.tabPageMailAlert.AccessibleDescription = ((string)(resources.GetObject("tabPageMailAlert.AccessibleDescription")));
            this.tabPageMailAlert.AccessibleName = ((string)(resources.GetObject("tabPageMailAlert.AccessibleName")));
            this.tabPageMailAlert.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPageMailAlert.Anchor")));
            this.tabPageMailAlert.AutoScroll = ((bool)(resources.GetObject("tabPageMailAlert.AutoScroll")));
            this.tabPageMailAlert.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPageMailAlert.AutoScrollMargin")));
            this.tabPageMailAlert.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPageMailAlert.AutoScrollMinSize")));
            this.tabPageMailAlert.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPageMailAlert.BackgroundImage")));
            this.tabPageMailAlert.Controls.Add(this.groupBox5);
            this.tabPageMailAlert.Controls.Add(this.label7);
            this.tabPageMailAlert.Controls.Add(this.textLowQuotaMemberPercent);
            this.tabPageMailAlert.Controls.Add(this.label6);
            this.tabPageMailAlert.Controls.Add(this.textLowQuotaGroupPercent);
            this.tabPageMailAlert.Controls.Add(this.labelLowQuotaGroupPercent);
            this.tabPageMailAlert.Controls.Add(this.labelLowQuotaUserPercent);
            this.tabPageMailAlert.Controls.Add(this.label2);
            this.tabPageMailAlert.Controls.Add(this.label3);
            this.tabPageMailAlert.Controls.Add(this.labelLowQuotaMemberPercent);
            this.tabPageMailAlert.Controls.Add(this.groupBox4);
            this.tabPageMailAlert.Controls.Add(this.textLowQuotaInterval);
            this.tabPageMailAlert.Controls.Add(this.labelLowQuotaInterval);
            this.tabPageMailAlert.Controls.Add(this.label1);
            this.tabPageMailAlert.Controls.Add(this.textLowQuotaUserPercent);
            this.tabPageMailAlert.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPageMailAlert.Dock")));
            this.tabPageMailAlert.Enabled = ((bool)(resources.GetObject("tabPageMailAlert.Enabled")));
            this.tabPageMailAlert.Font = ((System.Drawing.Font)(resources.GetObject("tabPageMailAlert.Font")));
            this.tabPageMailAlert.ImageIndex = ((int)(resources.GetObject("tabPageMailAlert.ImageIndex")));
            this.tabPageMailAlert.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPageMailAlert.ImeMode")));
            this.tabPageMailAlert.Location = ((System.Drawing.Point)(resources.GetObject("tabPageMailAlert.Location")));
            this.tabPageMailAlert.Name = "tabPageMailAlert";
            this.tabPageMailAlert.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPageMailAlert.RightToLeft")));
            this.tabPageMailAlert.Size = ((System.Drawing.Size)(resources.GetObject("tabPageMailAlert.Size")));
            this.tabPageMailAlert.TabIndex = ((int)(resources.GetObject("tabPageMailAlert.TabIndex")));
            this.tabPageMailAlert.Text = ((string)(resources.GetObject("tabPageMailAlert.Text")));
            this.tabPageMailAlert.ToolTipText = ((string)(resources.GetObject("tabPageMailAlert.ToolTipText")));
            this.tabPageMailAlert.Visible = ((bool)(resources.GetObject("tabPageMailAlert.Visible")));
            // 
            // groupBox5
            // 
            this.groupBox5.AccessibleDescription = ((string)(resources.GetObject("groupBox5.AccessibleDescription")));
            this.groupBox5.AccessibleName = ((string)(resources.GetObject("groupBox5.AccessibleName")));
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox5.Anchor")));
            this.groupBox5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox5.BackgroundImage")));
            this.groupBox5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox5.Dock")));
            this.groupBox5.Enabled = ((bool)(resources.GetObject("groupBox5.Enabled")));
            this.groupBox5.Font = ((System.Drawing.Font)(resources.GetObject("groupBox5.Font")));
            this.groupBox5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox5.ImeMode")));
            this.groupBox5.Location = ((System.Drawing.Point)(resources.GetObject("groupBox5.Location")));
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox5.RightToLeft")));
            this.groupBox5.Size = ((System.Drawing.Size)(resources.GetObject("groupBox5.Size")));
            this.groupBox5.TabIndex = ((int)(resources.GetObject("groupBox5.TabIndex")));
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = ((string)(resources.GetObject("groupBox5.Text")));
            this.groupBox5.Visible = ((bool)(resources.GetObject("groupBox5.Visible")));
            this.InitializeMailAlertWebAndAccountTabs();
            this.InitializeAccountClientsAndArchiveTabs();
            this.InitializeArchiveEnvironmentAndForm();
        }
    }
}

#pragma warning restore 1591
