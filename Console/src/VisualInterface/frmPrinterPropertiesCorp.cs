/*
 * Extends the base printer properties dialog with an archive flag, a watermark flag, an
 * account-hold-on-print flag, an accounting tab and a hardware control for identification, counter
 * checks and the SNMP community. LoadPrinter moves a printer's data row into these controls.
 * GetRow writes them back into an existing row and AddRow fills a new one, while Save mirrors them
 * into the list view columns as yes/no text. With several printers selected, CheckCompatibility
 * marks values that differ as mixed. CheckedChanged handlers set change flags that feed Changed
 * and decide whether NotifyServer contacts the server.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Console.ListViewItems;
using System.Resources;
using Microsoft.Win32;
using Console;
using Console.TreeViewNodes;
using printspy.console.form;
using printspy.console.printer;

namespace Console.VisualInterface
{
	public class frmPrinterPropertiesCorp : frmPrinterPropertiesPro
	{
		private System.Windows.Forms.TabPage tabPageAccount;
		private Console.VisualInterface.UCSetAccount ucSetAccount;
		private System.Windows.Forms.CheckBox inputIsToArchive;
		/// <summary>
		/// Set by the CheckedChanged handlers and read by Changed and shall_reload, so they must be
		/// cleared after values are loaded into the controls.
		/// </summary>
		private bool bArchiveChanged;
		private bool accountHoldWhenPrintedChanged;
		protected bool bWatermarkChanged;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.CheckBox checkWatermark;
        private System.Windows.Forms.CheckBox checkAccountHoldWhenPrinted;
        /// <summary>
        /// Set to true only in OnSingleSelection.
        /// </summary>
        protected bool isASinglePrinter = false;

        private PrinterHardwareControl hardware;

        /// <summary>
        /// Defaults used when a database column is null in LoadPrinter and when AddRow finds the
        /// hardware control untouched.
        /// </summary>
        private string c_default_community = "public";
        private int c_default_validate_counter = 0;
        private int c_default_report_hardware = 1;

		public frmPrinterPropertiesCorp()
		{
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // The watermark and account-hold handlers are attached here, after
            // InitializeComponent, whereas the archive handler is attached inside
            // InitializeComponent. In both cases any later assignment to Checked, including one
            // made while loading a printer, sets the matching change flag.
            checkWatermark.CheckedChanged += new EventHandler(checkWatermark_CheckedChanged);
            checkAccountHoldWhenPrinted.CheckedChanged += new EventHandler(checkAccountHoldWhenPrinted_CheckedChanged);
            // Stays hidden unless LoadHdw finds nAccountHold equal to 11.
            checkAccountHoldWhenPrinted.Visible = false;
            // The separator divides the base report controls, which end at m_report_page_top, from
            // the hardware control. It is inset 10 pixels on the left, and its width is the page
            // width minus 20, so it also leaves 10 pixels on the right.
            GroupBox separator = new SeparatorMaker().make(new Positioner(tabPageReports.Width));
            separator.Top = m_report_page_top + 10;
            separator.Left = 10;
            separator.Width = tabPageReports.Width - 20;

            // This control holds the identify-hardware, counter-check and SNMP community values,
            // each with its own change flag. In CheckCompatibility, -1 or an empty community marks
            // a value that differs between printers.
            hardware = new PrinterHardwareControl();
            // New printers start from the defaults until LoadPrinter calls init again with row
            // values.
            hardware.init(c_default_report_hardware, c_default_validate_counter, c_default_community);
            tabPageReports.Controls.Add(separator);
            tabPageReports.Controls.Add(hardware);
            // The hardware control is placed 10 pixels below the separator's top edge, with the
            // same left inset as the separator.
            hardware.Top = separator.Top + 10;
            hardware.Left = 10;
            // This overrides the text that InitializeComponent loaded from the form resources with
            // the string from Global.strings.
            checkWatermark.Text = Global.strings.GetString("ds-printer-apply-watermark");
            checkWatermark.Width = tabPageGeneral.Width - 20;
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        protected override void OnMultipleSelection()
        {
            // The base handling runs first, and the accounting tab is removed afterwards.
            base.OnMultipleSelection();
            // The accounting tab is opened only for a single row in OnSingleSelection, so it is
            // removed for multiple printers, and the selection moves to General so the removed tab
            // is not left selected.
            tabProperties.Controls.Remove(tabPageAccount);
            tabProperties.SelectedTab = tabPageGeneral;
        }

        protected override void OnSingleSelection(ListViewItem l)
        {
            base.OnSingleSelection(l);
            isASinglePrinter = true;
            // The accounting control is filled from the selected printer's data row, which ties it
            // to the one printer being edited.
            ucSetAccount.Open(GetDataRow(), false, false);
        }

        protected override bool Changed
        {
            get
            {
                // The dialog counts as modified if the base form, the accounting control, any
                // local flag or the hardware control reports a change.
                return base.Changed || ucSetAccount.Changed || bArchiveChanged || bWatermarkChanged || 
                    hardware.hasChanged() || accountHoldWhenPrintedChanged;
            }
        }

        /// <summary>
        /// Both GetRow and AddRow call this. For a new row whose box was left untouched, the column
        /// keeps whatever base.AddRow put there.
        /// </summary>
        private void set_account_hold(DataRowView r)
        {
            // The row is touched only when the user changed the box and its state is not mixed;
            // checked stores nAccountHold, unchecked stores null, and otherwise the existing value
            // is kept.
            if (accountHoldWhenPrintedChanged && checkAccountHoldWhenPrinted.CheckState != CheckState.Indeterminate)
            {
                if (checkAccountHoldWhenPrinted.Checked)
                {
                    r["stAccountHoldWhenPrinted"] = nAccountHold;
                }
                else
                {
                    r["stAccountHoldWhenPrinted"] = DBNull.Value;
                }
            }
        }

		/// <summary>
		/// Hardware columns are written only when the control reports a change, so editing several
		/// printers keeps each printer's own value for untouched settings.
		/// </summary>
		protected override DataRowView GetRow(int nRowIndex)
		{
			// The base class fills its own columns first, and the columns below are then
			// overwritten on that same row.
			DataRowView r = base.GetRow (nRowIndex);
			// An untouched accounting control writes nothing, so each edited row keeps its own
			// accounting values.
			if (ucSetAccount.Changed)
				ucSetAccount.Fill (r);
			updateBoolean (r, "stArchive", inputIsToArchive);
			updateBoolean (r, "stWatermark", checkWatermark);
            // In GetRow the bool from the hardware control is stored directly. AddRow instead
            // converts it with bool_to_int.
            if (hardware.hasSnmpCommunityChanged())
            {
                r["nmSnmpCommunity"] = hardware.getSnmpCommunity();
            }
            if (hardware.hasIdentifyHardwareChanged())
            {
                r["stSnmpEnabled"] = hardware.shallIdentifyHardware();
            }
            if (hardware.hasVerifyJobCancelationChanged())
            {
                r["stCheckCounter"] = hardware.shallVerifyJobCancelation();
            }
            set_account_hold(r);
			return r;
		}

        /// <summary>
        /// This maps true to 1 and false to 0, so that AddRow stores changed hardware settings in
        /// the same integer form as the defaults.
        /// </summary>
        private int bool_to_int(bool b)
        {
            return b ? 1 : 0;
        }

		/// <summary>
		/// A new row needs every column filled, so a mixed checkbox counts as false and untouched
		/// hardware settings fall back to the defaults; for example an untouched control yields
		/// community "public", stSnmpEnabled 1 and stCheckCounter 0.
		/// </summary>
		protected override DataRowView AddRow(ListViewItem l)
		{
			// The base row is created first, and every column of this form is then filled, because
			// a new row has no earlier value to keep.
			DataRowView r = base.AddRow (l);
			if (ucSetAccount.Changed)
				ucSetAccount.Fill (r);
			// In WinForms, Checked is also true when the box is Indeterminate. The second test
			// turns a mixed box into false; for example, a mixed archive box stores false, not
			// true.
			r["stArchive"] = inputIsToArchive.Checked && inputIsToArchive.CheckState != CheckState.Indeterminate;
			r["stWatermark"] = checkWatermark.Checked && checkWatermark.CheckState != CheckState.Indeterminate;
			set_account_hold(r);
            r["nmSnmpCommunity"] = hardware.hasSnmpCommunityChanged()
                ? hardware.getSnmpCommunity() : c_default_community;
            r["stSnmpEnabled"] = hardware.hasIdentifyHardwareChanged()
                ? bool_to_int(hardware.shallIdentifyHardware()) : c_default_report_hardware;
            r["stCheckCounter"] = hardware.hasVerifyJobCancelationChanged()
                ? bool_to_int(hardware.shallVerifyJobCancelation()) : c_default_validate_counter;
			return r;
		}

		protected override bool PrepareUpdate()
		{
			// The base checks run first, and any failure stops the update before the local checks.
			if (!base.PrepareUpdate ())
				return false;

			// Archiving needs job history kept: an archive box that is checked and not mixed fails
			// unless ckKeepJobHistory is fully checked, and the user is taken to that box on the
			// General tab.
			if (inputIsToArchive.CheckState != CheckState.Indeterminate && inputIsToArchive.Checked && ckKeepJobHistory.CheckState != CheckState.Checked)
			{
				// The warning text is looked up by this key. The focus then moves to the box the
				// user must change, and the update is cancelled.
				Global.ShowWarning ("MSG_ARCHIVE_REQUIRES_KEEP_HISTORY");
				tabProperties.SelectedTab = tabPageGeneral;
				ckKeepJobHistory.Focus ();
				return false;
			}
			// The accounting control is validated only when it was changed.
			if (!ucSetAccount.Changed)
				return true;
			// The result of the accounting control's own validation becomes the result of this
			// method.
			return ucSetAccount.PrepareUpdate ();
		}

		/// <summary>
		/// Compares the item at nItem with the first selected item column by column; where the text
		/// differs, the checkbox becomes three-state and mixed, or the hardware control receives -1
		/// or an empty community.
		/// </summary>
		protected override void CheckCompatibility(int nItem)
		{
			// The base comparison runs first. c holds the list column indices used in the
			// comparisons below.
			base.CheckCompatibility (nItem);
			treePrintersNode.Columns c = treePrintersNode.column;
			// column "Archive"
			if (View.SelectedItems [nItem].SubItems [c.archive].Text != View.SelectedItems [0].SubItems [c.archive].Text)
			{
				// With ThreeState on, user clicks cycle through the mixed state as well, so the
				// user can return to leaving each printer's own value.
				inputIsToArchive.ThreeState = true;
				inputIsToArchive.CheckState = CheckState.Indeterminate;
			}
            if (View.SelectedItems[nItem].SubItems[c.watermark].Text != View.SelectedItems[0].SubItems[c.watermark].Text)
            {
                checkWatermark.ThreeState = true;
                checkWatermark.CheckState = CheckState.Indeterminate;
            }
            if (View.SelectedItems[nItem].SubItems[c.identifyHardware].Text != View.SelectedItems[0].SubItems[c.identifyHardware].Text)
            {
                // -1 tells the hardware control that the selected printers disagree on this
                // setting.
                hardware.setIdentifyHardware(-1);
            }
            if (View.SelectedItems[nItem].SubItems[c.verifyJobCancelation].Text != View.SelectedItems[0].SubItems[c.verifyJobCancelation].Text)
            {
                hardware.setVerifyJobCancelation(-1);
            }
            if (View.SelectedItems[nItem].SubItems[c.snmpCommunity].Text != View.SelectedItems[0].SubItems[c.snmpCommunity].Text)
            {
                // An empty community marks the SNMP community as mixed.
                hardware.setSnmpCommunity("");
            }			
		}

        /// <summary>
        /// When value_set is false, the column text is left as it was, so a mixed or untouched
        /// setting does not overwrite what the list shows.
        /// </summary>
        private void set_yes_no(ListViewItem l, bool value, bool value_set, int column)
        {
            // The yes and no texts come from frmParent.resourceManager, so the column shows the
            // localized DS_YES or DS_NO string.
            if (value_set)
            {
                if (value)
                {
                    l.SubItems[column].Text = frmParent.resourceManager.GetString("DS_YES");
                }
                else
                {
                    l.SubItems[column].Text = frmParent.resourceManager.GetString("DS_NO");
                }
            }
        }

        protected void setYesNo(ListViewItem l, CheckBox box, int column)
        {
            // A mixed box passes false as value_set, so its column keeps the text it already had.
            set_yes_no(l, box.Checked, box.CheckState != CheckState.Indeterminate, column);
        }

		protected override void Save(ListViewItem l)
		{
			treePrintersNode.Columns c = treePrintersNode.column;
			// The base columns are saved before the archive, watermark and hardware columns of
			// this form.
			base.Save (l);
			setYesNo (l, inputIsToArchive, c.archive);
            setYesNo(l, checkWatermark, c.watermark);
            // The hardware columns are rewritten only when the matching setting changed.
            set_yes_no(l, hardware.shallIdentifyHardware(), hardware.hasIdentifyHardwareChanged(), c.identifyHardware);
            set_yes_no(l, hardware.shallVerifyJobCancelation(), hardware.hasVerifyJobCancelationChanged(), c.verifyJobCancelation);
            if (hardware.hasSnmpCommunityChanged())
            {
                // The community is shown as plain text, not as yes or no.
                l.SubItems[c.snmpCommunity].Text = hardware.getSnmpCommunity();
            }
		}

        private void load_account_hold(DataRowView drvPrinter)
        {
            // A null or zero value leaves the box unchecked.
            checkAccountHoldWhenPrinted.Checked = drvPrinter["stAccountHoldWhenPrinted"] != DBNull.Value
                    && Convert.ToInt32(drvPrinter["stAccountHoldWhenPrinted"]) != 0;
            // Assigning Checked can raise CheckedChanged, which sets this flag, so it is cleared
            // after loading.
            accountHoldWhenPrintedChanged = false;
        }

        /// <summary>
        /// Returns default_value for a null column; for example null stSnmpEnabled becomes 1 and a
        /// stored 0 stays 0.
        /// </summary>
        private int dbobject_to_int(object o, int default_value)
        {
            // Convert.ToInt32 is applied to any non-null value, so a stored boolean becomes 1 or
            // 0.
            return (o != DBNull.Value) ? Convert.ToInt32(o) : default_value;
        }

        private string dbobject_to_string(object o, string default_value)
        {
            // A null nmSnmpCommunity becomes c_default_community, which is "public".
            return (o != DBNull.Value) ? Convert.ToString(o) : default_value;
        }

		protected override void LoadPrinter(DataRowView drvPrinter)
		{
			// The base fields are loaded first, and the controls of this form are loaded
			// afterwards.
			base.LoadPrinter (drvPrinter);
			// A null archive or watermark column loads as unchecked.
			inputIsToArchive.Checked = drvPrinter["stArchive"] != DBNull.Value && Convert.ToBoolean (drvPrinter["stArchive"]);
            // init is called again with the row's values, replacing the defaults it was given in
            // the constructor.
            hardware.init(dbobject_to_int(drvPrinter["stSnmpEnabled"], c_default_report_hardware),
                dbobject_to_int(drvPrinter["stCheckCounter"], c_default_validate_counter),
                dbobject_to_string(drvPrinter["nmSnmpCommunity"], c_default_community));
            // Assigning Checked here can raise CheckedChanged and set bArchiveChanged or
            // bWatermarkChanged. Unlike the account-hold flag, these two are not cleared here;
            // resetChanged clears them.
            checkWatermark.Checked = drvPrinter["stWatermark"] != DBNull.Value && Convert.ToBoolean (drvPrinter["stWatermark"]);
            // The account hold is loaded last, and load_account_hold clears its own change flag.
            load_account_hold(drvPrinter);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmPrinterPropertiesCorp));
			this.tabPageAccount = new System.Windows.Forms.TabPage();
			this.ucSetAccount = new Console.VisualInterface.UCSetAccount();
			this.inputIsToArchive = new System.Windows.Forms.CheckBox();
			this.checkWatermark = new System.Windows.Forms.CheckBox();
			this.checkAccountHoldWhenPrinted = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.dgrdMaterialUse)).BeginInit();
			this.tabProperties.SuspendLayout();
			this.tabPageGeneral.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridPaper)).BeginInit();
			this.tabPageAdvanced.SuspendLayout();
			this.tabPageAccount.SuspendLayout();
			// 
			// ckEnforceQuota
			// 
			this.ckEnforceQuota.Location = ((System.Drawing.Point)(resources.GetObject("ckEnforceQuota.Location")));
			this.ckEnforceQuota.Name = "ckEnforceQuota";
			this.ckEnforceQuota.TabIndex = ((int)(resources.GetObject("ckEnforceQuota.TabIndex")));
			// 
			// tabPageMaterialUse
			// 
			this.tabPageMaterialUse.Name = "tabPageMaterialUse";
			this.tabPageMaterialUse.Size = ((System.Drawing.Size)(resources.GetObject("tabPageMaterialUse.Size")));
			// 
			// buttonDelete
			// 
			this.buttonDelete.Name = "buttonDelete";
			// 
			// buttonEdit
			// 
			this.buttonEdit.Name = "buttonEdit";
			// 
			// dgrdMaterialUse
			// 
			this.dgrdMaterialUse.Name = "dgrdMaterialUse";
			// 
			// buttonNew
			// 
			this.buttonNew.Name = "buttonNew";
			// 
			// checkHold
			// 
			this.checkHold.Location = ((System.Drawing.Point)(resources.GetObject("checkHold.Location")));
			this.checkHold.Name = "checkHold";
			this.checkHold.TabIndex = ((int)(resources.GetObject("checkHold.TabIndex")));
			// 
			// ckKeepJobHistory
			// 
			this.ckKeepJobHistory.Location = ((System.Drawing.Point)(resources.GetObject("ckKeepJobHistory.Location")));
			this.ckKeepJobHistory.Name = "ckKeepJobHistory";
			// 
			// cbOk
			// 
			this.cbOk.Location = ((System.Drawing.Point)(resources.GetObject("cbOk.Location")));
			this.cbOk.Name = "cbOk";
			// 
			// cbCancel
			// 
			this.cbCancel.Name = "cbCancel";
			// 
			// tabProperties
			// 
			this.tabProperties.Controls.Add(this.tabPageAccount);
			this.tabProperties.Name = "tabProperties";
			this.tabProperties.Size = ((System.Drawing.Size)(resources.GetObject("tabProperties.Size")));
			this.tabProperties.Controls.SetChildIndex(this.tabPageMaterialUse, 0);
			this.tabProperties.Controls.SetChildIndex(this.tabPageAdvanced, 0);
			this.tabProperties.Controls.SetChildIndex(this.tabPageCopy, 0);
			this.tabProperties.Controls.SetChildIndex(this.tabPageAccount, 0);
			this.tabProperties.Controls.SetChildIndex(this.tabPageReports, 0);
			this.tabProperties.Controls.SetChildIndex(this.tabPageCost, 0);
			this.tabProperties.Controls.SetChildIndex(this.tabPageGeneral, 0);
			// 
			// tabPageReports
			// 
			this.tabPageReports.Name = "tabPageReports";
			this.tabPageReports.Size = ((System.Drawing.Size)(resources.GetObject("tabPageReports.Size")));
			// 
			// tabPageGeneral
			// 
			this.tabPageGeneral.Controls.Add(this.checkWatermark);
			this.tabPageGeneral.Controls.Add(this.inputIsToArchive);
			this.tabPageGeneral.Name = "tabPageGeneral";
			this.tabPageGeneral.Size = ((System.Drawing.Size)(resources.GetObject("tabPageGeneral.Size")));
			this.tabPageGeneral.Controls.SetChildIndex(this.inputIsToArchive, 0);
			this.tabPageGeneral.Controls.SetChildIndex(this.checkWatermark, 0);
			this.tabPageGeneral.Controls.SetChildIndex(this.ckKeepJobHistory, 0);
			this.tabPageGeneral.Controls.SetChildIndex(this.ckEnforceQuota, 0);
			this.tabPageGeneral.Controls.SetChildIndex(this.checkHold, 0);
			// 
			// tabPageCost
			// 
			this.tabPageCost.Name = "tabPageCost";
			this.tabPageCost.Size = ((System.Drawing.Size)(resources.GetObject("tabPageCost.Size")));
			// 
			// txtCostPerPage
			// 
			this.txtCostPerPage.Name = "txtCostPerPage";
			// 
			// imageListPrinter
			// 
			this.imageListPrinter.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListPrinter.ImageStream")));
			// 
			// lblPaperCost
			// 
			this.lblPaperCost.Name = "lblPaperCost";
			// 
			// lblDuplex2
			// 
			this.lblDuplex2.Name = "lblDuplex2";
			// 
			// lblDuplex1
			// 
			this.lblDuplex1.Name = "lblDuplex1";
			// 
			// lblColor2
			// 
			this.lblColor2.Name = "lblColor2";
			this.lblColor2.Text = resources.GetString("lblColor2.Text");
			// 
			// lblColor1
			// 
			this.lblColor1.Name = "lblColor1";
			// 
			// label1
			// 
			this.label1.Name = "label1";
			this.label1.Text = resources.GetString("label1.Text");
			// 
			// tbColor
			// 
			this.tbColor.Name = "tbColor";
			// 
			// tbDuplex
			// 
			this.tbDuplex.Name = "tbDuplex";
			// 
			// gbOther
			// 
			this.gbOther.Name = "gbOther";
			// 
			// gbPaper
			// 
			this.gbPaper.Name = "gbPaper";
			// 
			// groupBox2
			// 
			this.groupBox2.Name = "groupBox2";
			// 
			// dataGridPaper
			// 
			this.dataGridPaper.Name = "dataGridPaper";
			// 
			// tabPageAdvanced
			// 
			this.tabPageAdvanced.Controls.Add(this.checkAccountHoldWhenPrinted);
			this.tabPageAdvanced.Name = "tabPageAdvanced";
			this.tabPageAdvanced.Size = ((System.Drawing.Size)(resources.GetObject("tabPageAdvanced.Size")));
			this.tabPageAdvanced.Controls.SetChildIndex(this.checkRoundDuplex, 0);
			this.tabPageAdvanced.Controls.SetChildIndex(this.checkAccountHoldWhenPrinted, 0);
			this.tabPageAdvanced.Controls.SetChildIndex(this.checkBoxAccountCopy, 0);
			this.tabPageAdvanced.Controls.SetChildIndex(this.label4, 0);
			this.tabPageAdvanced.Controls.SetChildIndex(this.cmbLanguage, 0);
			this.tabPageAdvanced.Controls.SetChildIndex(this.checkBoxCustom, 0);
			this.tabPageAdvanced.Controls.SetChildIndex(this.groupBox1, 0);
			this.tabPageAdvanced.Controls.SetChildIndex(this.checkBoxUnrecLangAsText, 0);
			this.tabPageAdvanced.Controls.SetChildIndex(this.checkBoxHandleEMFCopies, 0);
			this.tabPageAdvanced.Controls.SetChildIndex(this.buttonAuth, 0);
			// 
			// label4
			// 
			this.label4.Location = ((System.Drawing.Point)(resources.GetObject("label4.Location")));
			this.label4.Name = "label4";
			// 
			// cmbLanguage
			// 
			this.cmbLanguage.Location = ((System.Drawing.Point)(resources.GetObject("cmbLanguage.Location")));
			this.cmbLanguage.Name = "cmbLanguage";
			this.cmbLanguage.Size = ((System.Drawing.Size)(resources.GetObject("cmbLanguage.Size")));
			// 
			// groupBox1
			// 
			this.groupBox1.Location = ((System.Drawing.Point)(resources.GetObject("groupBox1.Location")));
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = ((System.Drawing.Size)(resources.GetObject("groupBox1.Size")));
			// 
			// checkBoxCustom
			// 
			this.checkBoxCustom.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxCustom.Location")));
			this.checkBoxCustom.Name = "checkBoxCustom";
			this.checkBoxCustom.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxCustom.Size")));
			// 
			// checkBoxAccountCopy
			// 
			this.checkBoxAccountCopy.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxAccountCopy.Location")));
			this.checkBoxAccountCopy.Name = "checkBoxAccountCopy";
			this.checkBoxAccountCopy.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxAccountCopy.Size")));
			// 
			// tabPageCopy
			// 
			this.tabPageCopy.Name = "tabPageCopy";
			this.tabPageCopy.Size = ((System.Drawing.Size)(resources.GetObject("tabPageCopy.Size")));
			// 
			// buttonDeleteCopy
			// 
			this.buttonDeleteCopy.Name = "buttonDeleteCopy";
			// 
			// buttonEditCopy
			// 
			this.buttonEditCopy.Name = "buttonEditCopy";
			// 
			// buttonNewCopy
			// 
			this.buttonNewCopy.Name = "buttonNewCopy";
			// 
			// checkBoxHandleEMFCopies
			// 
			this.checkBoxHandleEMFCopies.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxHandleEMFCopies.Location")));
			this.checkBoxHandleEMFCopies.Name = "checkBoxHandleEMFCopies";
			this.checkBoxHandleEMFCopies.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxHandleEMFCopies.Size")));
			// 
			// checkBoxUnrecLangAsText
			// 
			this.checkBoxUnrecLangAsText.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxUnrecLangAsText.Location")));
			this.checkBoxUnrecLangAsText.Name = "checkBoxUnrecLangAsText";
			this.checkBoxUnrecLangAsText.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxUnrecLangAsText.Size")));
			// 
			// buttonAuth
			// 
			this.buttonAuth.Location = ((System.Drawing.Point)(resources.GetObject("buttonAuth.Location")));
			this.buttonAuth.Name = "buttonAuth";
			// 
			// checkRoundDuplex
			// 
			this.checkRoundDuplex.Location = ((System.Drawing.Point)(resources.GetObject("checkRoundDuplex.Location")));
			this.checkRoundDuplex.Name = "checkRoundDuplex";
			this.checkRoundDuplex.Size = ((System.Drawing.Size)(resources.GetObject("checkRoundDuplex.Size")));
			// 
			// tabPageAccount
			// 
			this.tabPageAccount.AccessibleDescription = resources.GetString("tabPageAccount.AccessibleDescription");
			this.tabPageAccount.AccessibleName = resources.GetString("tabPageAccount.AccessibleName");
			this.tabPageAccount.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPageAccount.Anchor")));
			this.tabPageAccount.AutoScroll = ((bool)(resources.GetObject("tabPageAccount.AutoScroll")));
			this.tabPageAccount.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPageAccount.AutoScrollMargin")));
			this.tabPageAccount.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPageAccount.AutoScrollMinSize")));
			this.tabPageAccount.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPageAccount.BackgroundImage")));
			this.tabPageAccount.Controls.Add(this.ucSetAccount);
			this.tabPageAccount.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPageAccount.Dock")));
			this.tabPageAccount.Enabled = ((bool)(resources.GetObject("tabPageAccount.Enabled")));
			this.tabPageAccount.Font = ((System.Drawing.Font)(resources.GetObject("tabPageAccount.Font")));
			this.tabPageAccount.ImageIndex = ((int)(resources.GetObject("tabPageAccount.ImageIndex")));
			this.tabPageAccount.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPageAccount.ImeMode")));
			this.tabPageAccount.Location = ((System.Drawing.Point)(resources.GetObject("tabPageAccount.Location")));
			this.tabPageAccount.Name = "tabPageAccount";
			this.tabPageAccount.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPageAccount.RightToLeft")));
			this.tabPageAccount.Size = ((System.Drawing.Size)(resources.GetObject("tabPageAccount.Size")));
			this.tabPageAccount.TabIndex = ((int)(resources.GetObject("tabPageAccount.TabIndex")));
			this.tabPageAccount.Text = resources.GetString("tabPageAccount.Text");
			this.tips.SetToolTip(this.tabPageAccount, resources.GetString("tabPageAccount.ToolTip"));
			this.tabPageAccount.ToolTipText = resources.GetString("tabPageAccount.ToolTipText");
			this.tabPageAccount.Visible = ((bool)(resources.GetObject("tabPageAccount.Visible")));
			// 
			// ucSetAccount
			// 
			this.ucSetAccount.AccessibleDescription = resources.GetString("ucSetAccount.AccessibleDescription");
			this.ucSetAccount.AccessibleName = resources.GetString("ucSetAccount.AccessibleName");
			this.ucSetAccount.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ucSetAccount.Anchor")));
			this.ucSetAccount.AutoScroll = ((bool)(resources.GetObject("ucSetAccount.AutoScroll")));
			this.ucSetAccount.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ucSetAccount.AutoScrollMargin")));
			this.ucSetAccount.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ucSetAccount.AutoScrollMinSize")));
			this.ucSetAccount.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ucSetAccount.BackgroundImage")));
			this.ucSetAccount.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ucSetAccount.Dock")));
			this.ucSetAccount.Enabled = ((bool)(resources.GetObject("ucSetAccount.Enabled")));
			this.ucSetAccount.Font = ((System.Drawing.Font)(resources.GetObject("ucSetAccount.Font")));
			this.ucSetAccount.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ucSetAccount.ImeMode")));
			this.ucSetAccount.Location = ((System.Drawing.Point)(resources.GetObject("ucSetAccount.Location")));
			this.ucSetAccount.Name = "ucSetAccount";
			this.ucSetAccount.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ucSetAccount.RightToLeft")));
			this.ucSetAccount.Size = ((System.Drawing.Size)(resources.GetObject("ucSetAccount.Size")));
			this.ucSetAccount.TabIndex = ((int)(resources.GetObject("ucSetAccount.TabIndex")));
			this.tips.SetToolTip(this.ucSetAccount, resources.GetString("ucSetAccount.ToolTip"));
			this.ucSetAccount.Visible = ((bool)(resources.GetObject("ucSetAccount.Visible")));
			// 
			// inputIsToArchive
			// 
			this.inputIsToArchive.AccessibleDescription = resources.GetString("inputIsToArchive.AccessibleDescription");
			this.inputIsToArchive.AccessibleName = resources.GetString("inputIsToArchive.AccessibleName");
			this.inputIsToArchive.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("inputIsToArchive.Anchor")));
			this.inputIsToArchive.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("inputIsToArchive.Appearance")));
			this.inputIsToArchive.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("inputIsToArchive.BackgroundImage")));
			this.inputIsToArchive.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("inputIsToArchive.CheckAlign")));
			this.inputIsToArchive.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("inputIsToArchive.Dock")));
			this.inputIsToArchive.Enabled = ((bool)(resources.GetObject("inputIsToArchive.Enabled")));
			this.inputIsToArchive.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("inputIsToArchive.FlatStyle")));
			this.inputIsToArchive.Font = ((System.Drawing.Font)(resources.GetObject("inputIsToArchive.Font")));
			this.inputIsToArchive.Image = ((System.Drawing.Image)(resources.GetObject("inputIsToArchive.Image")));
			this.inputIsToArchive.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("inputIsToArchive.ImageAlign")));
			this.inputIsToArchive.ImageIndex = ((int)(resources.GetObject("inputIsToArchive.ImageIndex")));
			this.inputIsToArchive.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("inputIsToArchive.ImeMode")));
			this.inputIsToArchive.Location = ((System.Drawing.Point)(resources.GetObject("inputIsToArchive.Location")));
			this.inputIsToArchive.Name = "inputIsToArchive";
			this.inputIsToArchive.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("inputIsToArchive.RightToLeft")));
			this.inputIsToArchive.Size = ((System.Drawing.Size)(resources.GetObject("inputIsToArchive.Size")));
			this.inputIsToArchive.TabIndex = ((int)(resources.GetObject("inputIsToArchive.TabIndex")));
			this.inputIsToArchive.Text = resources.GetString("inputIsToArchive.Text");
			this.inputIsToArchive.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("inputIsToArchive.TextAlign")));
			this.tips.SetToolTip(this.inputIsToArchive, resources.GetString("inputIsToArchive.ToolTip"));
			this.inputIsToArchive.Visible = ((bool)(resources.GetObject("inputIsToArchive.Visible")));
			this.inputIsToArchive.CheckedChanged += new System.EventHandler(this.inputIsToArchive_CheckedChanged);
			// 
			// checkWatermark
			// 
			this.checkWatermark.AccessibleDescription = resources.GetString("checkWatermark.AccessibleDescription");
			this.checkWatermark.AccessibleName = resources.GetString("checkWatermark.AccessibleName");
			this.checkWatermark.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkWatermark.Anchor")));
			this.checkWatermark.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkWatermark.Appearance")));
			this.checkWatermark.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkWatermark.BackgroundImage")));
			this.checkWatermark.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkWatermark.CheckAlign")));
			this.checkWatermark.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkWatermark.Dock")));
			this.checkWatermark.Enabled = ((bool)(resources.GetObject("checkWatermark.Enabled")));
			this.checkWatermark.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkWatermark.FlatStyle")));
			this.checkWatermark.Font = ((System.Drawing.Font)(resources.GetObject("checkWatermark.Font")));
			this.checkWatermark.Image = ((System.Drawing.Image)(resources.GetObject("checkWatermark.Image")));
			this.checkWatermark.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkWatermark.ImageAlign")));
			this.checkWatermark.ImageIndex = ((int)(resources.GetObject("checkWatermark.ImageIndex")));
			this.checkWatermark.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkWatermark.ImeMode")));
			this.checkWatermark.Location = ((System.Drawing.Point)(resources.GetObject("checkWatermark.Location")));
			this.checkWatermark.Name = "checkWatermark";
			this.checkWatermark.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkWatermark.RightToLeft")));
			this.checkWatermark.Size = ((System.Drawing.Size)(resources.GetObject("checkWatermark.Size")));
			this.checkWatermark.TabIndex = ((int)(resources.GetObject("checkWatermark.TabIndex")));
			this.checkWatermark.Text = resources.GetString("checkWatermark.Text");
			this.checkWatermark.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkWatermark.TextAlign")));
			this.tips.SetToolTip(this.checkWatermark, resources.GetString("checkWatermark.ToolTip"));
			this.checkWatermark.Visible = ((bool)(resources.GetObject("checkWatermark.Visible")));
			// 
			// checkAccountHoldWhenPrinted
			// 
			this.checkAccountHoldWhenPrinted.AccessibleDescription = resources.GetString("checkAccountHoldWhenPrinted.AccessibleDescription");
			this.checkAccountHoldWhenPrinted.AccessibleName = resources.GetString("checkAccountHoldWhenPrinted.AccessibleName");
			this.checkAccountHoldWhenPrinted.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkAccountHoldWhenPrinted.Anchor")));
			this.checkAccountHoldWhenPrinted.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkAccountHoldWhenPrinted.Appearance")));
			this.checkAccountHoldWhenPrinted.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkAccountHoldWhenPrinted.BackgroundImage")));
			this.checkAccountHoldWhenPrinted.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkAccountHoldWhenPrinted.CheckAlign")));
			this.checkAccountHoldWhenPrinted.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkAccountHoldWhenPrinted.Dock")));
			this.checkAccountHoldWhenPrinted.Enabled = ((bool)(resources.GetObject("checkAccountHoldWhenPrinted.Enabled")));
			this.checkAccountHoldWhenPrinted.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkAccountHoldWhenPrinted.FlatStyle")));
			this.checkAccountHoldWhenPrinted.Font = ((System.Drawing.Font)(resources.GetObject("checkAccountHoldWhenPrinted.Font")));
			this.checkAccountHoldWhenPrinted.Image = ((System.Drawing.Image)(resources.GetObject("checkAccountHoldWhenPrinted.Image")));
			this.checkAccountHoldWhenPrinted.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkAccountHoldWhenPrinted.ImageAlign")));
			this.checkAccountHoldWhenPrinted.ImageIndex = ((int)(resources.GetObject("checkAccountHoldWhenPrinted.ImageIndex")));
			this.checkAccountHoldWhenPrinted.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkAccountHoldWhenPrinted.ImeMode")));
			this.checkAccountHoldWhenPrinted.Location = ((System.Drawing.Point)(resources.GetObject("checkAccountHoldWhenPrinted.Location")));
			this.checkAccountHoldWhenPrinted.Name = "checkAccountHoldWhenPrinted";
			this.checkAccountHoldWhenPrinted.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkAccountHoldWhenPrinted.RightToLeft")));
			this.checkAccountHoldWhenPrinted.Size = ((System.Drawing.Size)(resources.GetObject("checkAccountHoldWhenPrinted.Size")));
			this.checkAccountHoldWhenPrinted.TabIndex = ((int)(resources.GetObject("checkAccountHoldWhenPrinted.TabIndex")));
			this.checkAccountHoldWhenPrinted.Text = resources.GetString("checkAccountHoldWhenPrinted.Text");
			this.checkAccountHoldWhenPrinted.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkAccountHoldWhenPrinted.TextAlign")));
			this.tips.SetToolTip(this.checkAccountHoldWhenPrinted, resources.GetString("checkAccountHoldWhenPrinted.ToolTip"));
			this.checkAccountHoldWhenPrinted.Visible = ((bool)(resources.GetObject("checkAccountHoldWhenPrinted.Visible")));
			// 
			// frmPrinterPropertiesCorp
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "frmPrinterPropertiesCorp";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.tips.SetToolTip(this, resources.GetString("$this.ToolTip"));
			((System.ComponentModel.ISupportInitialize)(this.dgrdMaterialUse)).EndInit();
			this.tabProperties.ResumeLayout(false);
			this.tabPageGeneral.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridPaper)).EndInit();
			this.tabPageAdvanced.ResumeLayout(false);
			this.tabPageAccount.ResumeLayout(false);
		}
		#endregion

		private void inputIsToArchive_CheckedChanged(object sender, System.EventArgs e)
		{
			// This is set on any change of the box, whether by the user or by code, and Changed
			// then reports the dialog as modified.
			bArchiveChanged = true;
		}

		private void checkWatermark_CheckedChanged(object sender, System.EventArgs e)
		{
			bWatermarkChanged = true;
		}

        private void checkAccountHoldWhenPrinted_CheckedChanged(object sender, EventArgs e)
        {
            accountHoldWhenPrintedChanged = true;
        }

		/// <summary>
		/// This is the account-hold part of shall_reload.
		/// </summary>
		private bool account_hold_changed()
		{
			return accountHoldWhenPrintedChanged;
		}

		/// <summary>
		/// Monitoring on the server is refreshed when job history, copy status or account hold
		/// changed; archive, watermark and hardware changes alone do not trigger it.
		/// </summary>
		private bool shall_reload()
		{
			// bKeepJobHistoryChanged and copy_status_changed are not defined in this class.
			return bKeepJobHistoryChanged || copy_status_changed() || account_hold_changed();
		}

		/// <summary>
		/// Clears the archive and watermark flags; the account hold flag is cleared in
		/// load_account_hold instead.
		/// </summary>
		protected override void resetChanged()
		{
			// The base flags are cleared first. The hardware control's change flags are not
			// touched here.
			base.resetChanged ();
			bArchiveChanged = false;
            bWatermarkChanged = false;
		}

		protected override void LoadHdw()
		{
			base.LoadHdw ();
			// The box is shown only when nAccountHold is 11. Nothing in this class hides it again.
			if (nAccountHold == 11)
				checkAccountHoldWhenPrinted.Visible = true;
		}

        /// <summary>
        /// The base notification is not called; the server is contacted only when shall_reload is
        /// true, and the item must be a listItemPrinter so that its Windows printer name can be
        /// sent.
        /// </summary>
        protected override void NotifyServer(ListViewItem lvi)
        {
            if (shall_reload())
            {
                // A new server object from Global.NewServer is used for each notification,
                // together with the PrinterMonitoring notification type.
                Global.NotifyServer(Global.NewServer(), ServerNotification.PrinterMonitoring, ((listItemPrinter)lvi).windowsName);
            }
        }
    }
}
