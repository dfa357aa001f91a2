/*
 * The properties dialog of the printers selected in the console's list, with the general, cost,
 * reports, copy, advanced and material-use tabs. Open loads the selected printers' rows of table
 * Printer into the controls; with several printers, a setting whose values differ shows as mixed
 * and is left as each printer has it on save. OK checks the values, then for each printer writes
 * its row (or adds one it lacks), saves it, updates its list item and notifies the print service.
 * The printer's log file, for a printer whose pages are read from a log, is chosen in frmLogPath.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Console.Data;
using Console.ListViewItems;
using Console.TreeViewNodes;

namespace Console.VisualInterface
{
	/// <summary>
	/// Subclasses extend the dialog through the virtual steps of Open and Apply, such as LoadHdw,
	/// LoadPrinter, CheckCompatibility, PrepareUpdate, GetRow, AddRow, Save and NotifyServer.
	/// </summary>
	public class frmPrinterPropertiesPro : Form
	{
		protected System.Windows.Forms.TabControl tabProperties;
		protected System.Windows.Forms.TabPage tabPageGeneral;
		protected System.Windows.Forms.TabPage tabPageCost;
		protected System.Windows.Forms.TabPage tabPageReports;
		protected System.Windows.Forms.TabPage tabPageCopy;
		protected System.Windows.Forms.TabPage tabPageAdvanced;
		protected System.Windows.Forms.TabPage tabPageMaterialUse;
		protected System.Windows.Forms.CheckBox ckKeepJobHistory;
		protected System.Windows.Forms.CheckBox ckEnforceQuota;
		protected System.Windows.Forms.CheckBox checkHold;
		protected System.Windows.Forms.GroupBox gbOther;
		protected System.Windows.Forms.Label lblPaperCost;
		protected System.Windows.Forms.TextBox txtCostPerPage;
		protected System.Windows.Forms.Label lblColor1;
		protected System.Windows.Forms.TextBox tbColor;
		protected System.Windows.Forms.Label lblColor2;
		protected System.Windows.Forms.Label lblDuplex1;
		protected System.Windows.Forms.TextBox tbDuplex;
		protected System.Windows.Forms.Label lblDuplex2;
		protected System.Windows.Forms.Label label1;
		protected System.Windows.Forms.GroupBox gbPaper;
		protected System.Windows.Forms.DataGrid dataGridPaper;
		private System.Windows.Forms.Label labelLogPath;
		private System.Windows.Forms.TextBox textLogPath;
		private System.Windows.Forms.Button buttonLogPath;
		protected System.Windows.Forms.GroupBox groupBox2;
		protected System.Windows.Forms.Button buttonNewCopy;
		protected System.Windows.Forms.Button buttonEditCopy;
		protected System.Windows.Forms.Button buttonDeleteCopy;
		protected System.Windows.Forms.CheckBox checkRoundDuplex;
		protected System.Windows.Forms.CheckBox checkBoxAccountCopy;
		protected System.Windows.Forms.Label label4;
		protected System.Windows.Forms.ComboBox cmbLanguage;
		protected System.Windows.Forms.CheckBox checkBoxCustom;
		protected System.Windows.Forms.GroupBox groupBox1;
		protected System.Windows.Forms.CheckBox checkBoxUnrecLangAsText;
		protected System.Windows.Forms.CheckBox checkBoxHandleEMFCopies;
		protected System.Windows.Forms.Button buttonAuth;
		protected System.Windows.Forms.DataGrid dgrdMaterialUse;
		protected System.Windows.Forms.Button buttonNew;
		protected System.Windows.Forms.Button buttonEdit;
		protected System.Windows.Forms.Button buttonDelete;
		protected System.Windows.Forms.Button cbOk;
		protected System.Windows.Forms.Button cbCancel;
		protected System.Windows.Forms.ImageList imageListPrinter;
		protected System.Windows.Forms.ToolTip tips;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The console's list, whose selected items are the printers shown.
		/// </summary>
		protected ListView View;
		protected frmConsole frmParent;
		/// <summary>
		/// The account-hold mode that every selected printer's hardware offers (column nuAccountHold),
		/// or 0 when they offer none or differ.
		/// </summary>
		protected int nAccountHold;
		/// <summary>
		/// Where the reports tab's own controls end; subclasses add theirs below.
		/// </summary>
		protected int m_report_page_top;
		/// <summary>
		/// These flags are set by value_Changed and buttonLogPath_Click and cleared at the end of
		/// Open, so they report only the user's edits.
		/// </summary>
		protected bool bKeepJobHistoryChanged;
		private bool bCopyChanged;
		private bool bValuesChanged;
		private bool bLogPathChanged;
		/// <summary>
		/// Sorted by idPrinter in Open so that DefaultView.Find can locate each printer's row.
		/// </summary>
		private DataTable printers;
		/// <summary>
		/// The row of each selected printer, in the order of View.SelectedItems; null for a printer
		/// that has no row.
		/// </summary>
		private DataRowView[] rows;
		/// <summary>
		/// Parallel with boxColumns: boxes[k] shows column boxColumns[k], so the two orders must
		/// match; the same holds for costs and costColumns.
		/// </summary>
		private CheckBox[] boxes;
		private string[] boxColumns = { "stKeepJobHistory", "stEnforceQuota", "stHold", "stRoundDuplex",
			"stAccountCopy", "stUnrecLangAsText", "stHandleEMFCopies" };
		private TextBox[] costs;
		private string[] costColumns = { "vlCostPerPage", "vlColorPercent", "vlDuplexPercent" };

		public frmPrinterPropertiesPro()
		{
			InitializeComponent();
			boxes = new CheckBox[] { ckKeepJobHistory, ckEnforceQuota, checkHold, checkRoundDuplex,
				checkBoxAccountCopy, checkBoxUnrecLangAsText, checkBoxHandleEMFCopies };
			costs = new TextBox[] { txtCostPerPage, tbColor, tbDuplex };
			// Read after InitializeComponent, once the button has its position.
			m_report_page_top = buttonLogPath.Bottom;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Loads the printers selected in the console's list; false when none is selected.
		/// </summary>
		public bool Open(frmConsole parent)
		{
			frmParent = parent;
			View = parent.ListView;
			int n = View.SelectedItems.Count;
			// With nothing selected, nothing is loaded and the title is left unchanged.
			if (n == 0)
				return false;
			int[] ids = new int[n];
			// Every selected item must be a listItemPrinter, or the cast throws.
			for (int i = 0; i < n; i++)
				ids[i] = ((listItemPrinter)View.SelectedItems[i]).idPrinter;
			printers = new BEPrinter(Global.data.Connection, Global.data.Transaction).GetByIds(ids);
			printers.DefaultView.Sort = "idPrinter";
			rows = new DataRowView[n];
			for (int i = 0; i < n; i++)
			{
				int k = printers.DefaultView.Find(ids[i]);
				// Find returns -1 for a printer with no row yet; its slot stays null and Apply
				// adds a row for it.
				rows[i] = k >= 0 ? printers.DefaultView[k] : null;
			}
			LoadHdw();
			// The controls start from the first printer only; if it has no row, they keep the
			// designer defaults.
			if (rows[0] != null)
				LoadPrinter(rows[0]);
			if (n == 1)
				OnSingleSelection(View.SelectedItems[0]);
			else
			{
				OnMultipleSelection();
				// Each other printer is compared with the first, so one differing printer is
				// enough to mark a setting mixed.
				for (int i = 1; i < n; i++)
					CheckCompatibility(i);
			}
			// Loading the controls fired their change events.
			resetChanged();
			return true;
		}

		private object Value(int nItem, string column)
		{
			// A printer without a row reads as DBNull, which Flag treats as false.
			return rows[nItem] != null ? rows[nItem][column] : DBNull.Value;
		}

		private static bool Flag(object value)
		{
			return value != DBNull.Value && Convert.ToBoolean(value);
		}

		protected virtual void LoadHdw()
		{
			for (int i = 0; i < rows.Length; i++)
			{
				object hold = Value(i, "nuAccountHold");
				int n = hold != DBNull.Value ? Convert.ToInt32(hold) : 0;
				// The first printer sets the mode and any later mismatch clears it; modes 2, 3, 2
				// give 2, then 0, then 0, because 2 differs from the cleared value.
				nAccountHold = i == 0 || n == nAccountHold ? n : 0;
			}
		}

		protected virtual void LoadPrinter(DataRowView drvPrinter)
		{
			for (int k = 0; k < boxes.Length; k++)
			{
				// Reset so that a setting that is not mixed is a plain two-state box.
				boxes[k].ThreeState = false;
				boxes[k].Checked = Flag(drvPrinter[boxColumns[k]]);
			}
			for (int k = 0; k < costs.Length; k++)
			{
				object cost = drvPrinter[costColumns[k]];
				// Formatted with the same number format that PrepareUpdate and WriteValues parse,
				// so 1.5 shows as "1.50" and 0.125 as "0.125" and reads back unchanged.
				costs[k].Text = cost != DBNull.Value ? Convert.ToDecimal(cost).ToString("0.00##", Global.numberFormatInfo) : "";
			}
			textLogPath.Text = Convert.ToString(drvPrinter["dsLogPath"]);
		}

		protected virtual void OnSingleSelection(ListViewItem l)
		{
			Text += ": " + l.Text;
			buttonLogPath.Enabled = true;
		}

		/// <summary>
		/// A log file belongs to one printer, so it is chosen only for a single one.
		/// </summary>
		protected virtual void OnMultipleSelection()
		{
			Text += ": " + View.SelectedItems.Count + " impressoras";
			buttonLogPath.Enabled = false;
		}

		/// <summary>
		/// Marks as mixed each setting whose value for the item at nItem differs from the first.
		/// </summary>
		protected virtual void CheckCompatibility(int nItem)
		{
			for (int k = 0; k < boxes.Length; k++)
			{
				if (Flag(Value(nItem, boxColumns[k])) != Flag(Value(0, boxColumns[k])))
				{
					boxes[k].ThreeState = true;
					boxes[k].CheckState = CheckState.Indeterminate;
				}
			}
			for (int k = 0; k < costs.Length; k++)
				if (!Value(nItem, costColumns[k]).Equals(Value(0, costColumns[k])))
					costs[k].Text = "";
		}

		protected virtual bool Changed
		{
			// value_Changed sets bValuesChanged for every control, so the job-history and copy
			// flags need no separate test here.
			get { return bValuesChanged || bLogPathChanged; }
		}

		protected virtual void resetChanged()
		{
			bValuesChanged = bKeepJobHistoryChanged = bCopyChanged = bLogPathChanged = false;
		}

		protected bool copy_status_changed()
		{
			return bCopyChanged;
		}

		/// <summary>
		/// The row of the single selected printer, or null.
		/// </summary>
		protected DataRow GetDataRow()
		{
			return rows[0] != null ? rows[0].Row : null;
		}

		/// <summary>
		/// Costs are blank or a number not below zero.
		/// </summary>
		protected virtual bool PrepareUpdate()
		{
			for (int k = 0; k < costs.Length; k++)
			{
				decimal value;
				string text = costs[k].Text.Trim();
				// A blank box passes; "-1" or "abc" fails. The check stops at the first bad box,
				// shows the cost tab and focuses it.
				if (text.Length > 0 && (!Decimal.TryParse(text, NumberStyles.Number, Global.numberFormatInfo, out value) || value < 0))
				{
					Global.ShowWarning("MSG_INVALID_NUMBER");
					tabProperties.SelectedTab = tabPageCost;
					costs[k].Focus();
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// A mixed checkbox leaves the column as it is.
		/// </summary>
		protected void updateBoolean(DataRowView r, string column, CheckBox box)
		{
			if (box.CheckState != CheckState.Indeterminate)
				r[column] = box.Checked;
		}

		/// <summary>
		/// Writes the controls into a row: an existing row keeps its value where a control is mixed
		/// (or a cost is left blank for several printers), a new row takes false and null there.
		/// </summary>
		private void WriteValues(DataRowView r, bool bNew)
		{
			for (int k = 0; k < boxes.Length; k++)
			{
				if (bNew)
					r[boxColumns[k]] = boxes[k].CheckState == CheckState.Checked;
				else
					updateBoolean(r, boxColumns[k], boxes[k]);
			}
			for (int k = 0; k < costs.Length; k++)
			{
				string text = costs[k].Text.Trim();
				// A blank cost clears the column for a single printer or a new row, but with
				// several printers it leaves each existing row's own value, the case
				// CheckCompatibility blanks out.
				if (text.Length > 0)
					r[costColumns[k]] = Decimal.Parse(text, NumberStyles.Number, Global.numberFormatInfo);
				else if (bNew || rows.Length == 1)
					r[costColumns[k]] = DBNull.Value;
			}
			// The button that sets this flag is disabled for several printers, so only a single
			// printer's path is written.
			if (bLogPathChanged)
				r["dsLogPath"] = textLogPath.Text;
		}

		protected virtual DataRowView GetRow(int nRowIndex)
		{
			WriteValues(rows[nRowIndex], false);
			return rows[nRowIndex];
		}

		/// <summary>
		/// A new row for a selected printer that has none.
		/// </summary>
		protected virtual DataRowView AddRow(ListViewItem l)
		{
			// The new row goes into the same table, named after the list item's text and Windows
			// name.
			DataRowView r = printers.DefaultView.AddNew();
			r["nmPrinter"] = l.Text;
			r["nmWindows"] = ((listItemPrinter)l).windowsName;
			WriteValues(r, true);
			return r;
		}

		protected virtual void Save(ListViewItem l)
		{
			// A mixed box leaves each list item's column showing what it already shows.
			if (ckKeepJobHistory.CheckState != CheckState.Indeterminate)
				l.SubItems[treePrintersNode.column.keepJobHistory].Text =
					frmParent.resourceManager.GetString(ckKeepJobHistory.Checked ? "DS_YES" : "DS_NO");
		}

		/// <summary>
		/// The print service monitors printers by their job-history and copy settings, so it is told
		/// when they change.
		/// </summary>
		protected virtual void NotifyServer(ListViewItem lvi)
		{
			// The flags cover the whole dialog, so when either is set every selected printer is
			// notified, whatever its own earlier value.
			if (bKeepJobHistoryChanged || copy_status_changed())
				Global.NotifyServer(Global.NewServer(), ServerNotification.PrinterMonitoring, ((listItemPrinter)lvi).windowsName);
		}

		private bool Apply()
		{
			// Validation comes first so that no printer is written while any cost is invalid.
			if (!PrepareUpdate())
				return false;
			BEPrinter bePrinter = new BEPrinter(Global.data.Connection, Global.data.Transaction);
			for (int i = 0; i < rows.Length; i++)
			{
				// SelectedItems[i] matches rows[i] because Open built rows in the order of the
				// selection.
				ListViewItem l = View.SelectedItems[i];
				DataRowView r = rows[i] != null ? GetRow(i) : AddRow(l);
				// Ends the pending edit so that the written values, including a new row's, are
				// committed to the row before it is saved.
				r.EndEdit();
				bePrinter.Save(r.Row);
				// Keeping the saved row means a later Apply edits it instead of adding a second
				// row.
				rows[i] = r;
				((listItemPrinter)l).idPrinter = Convert.ToInt32(r["idPrinter"]);
				Save(l);
				NotifyServer(l);
			}
			return true;
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tabProperties = new System.Windows.Forms.TabControl();
			this.tabPageGeneral = new System.Windows.Forms.TabPage();
			this.tabPageCost = new System.Windows.Forms.TabPage();
			this.tabPageReports = new System.Windows.Forms.TabPage();
			this.tabPageCopy = new System.Windows.Forms.TabPage();
			this.tabPageAdvanced = new System.Windows.Forms.TabPage();
			this.tabPageMaterialUse = new System.Windows.Forms.TabPage();
			this.ckKeepJobHistory = new System.Windows.Forms.CheckBox();
			this.ckEnforceQuota = new System.Windows.Forms.CheckBox();
			this.checkHold = new System.Windows.Forms.CheckBox();
			this.gbOther = new System.Windows.Forms.GroupBox();
			this.lblPaperCost = new System.Windows.Forms.Label();
			this.txtCostPerPage = new System.Windows.Forms.TextBox();
			this.lblColor1 = new System.Windows.Forms.Label();
			this.tbColor = new System.Windows.Forms.TextBox();
			this.lblColor2 = new System.Windows.Forms.Label();
			this.lblDuplex1 = new System.Windows.Forms.Label();
			this.tbDuplex = new System.Windows.Forms.TextBox();
			this.lblDuplex2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.gbPaper = new System.Windows.Forms.GroupBox();
			this.dataGridPaper = new System.Windows.Forms.DataGrid();
			this.labelLogPath = new System.Windows.Forms.Label();
			this.textLogPath = new System.Windows.Forms.TextBox();
			this.buttonLogPath = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.buttonNewCopy = new System.Windows.Forms.Button();
			this.buttonEditCopy = new System.Windows.Forms.Button();
			this.buttonDeleteCopy = new System.Windows.Forms.Button();
			this.checkRoundDuplex = new System.Windows.Forms.CheckBox();
			this.checkBoxAccountCopy = new System.Windows.Forms.CheckBox();
			this.label4 = new System.Windows.Forms.Label();
			this.cmbLanguage = new System.Windows.Forms.ComboBox();
			this.checkBoxCustom = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.checkBoxUnrecLangAsText = new System.Windows.Forms.CheckBox();
			this.checkBoxHandleEMFCopies = new System.Windows.Forms.CheckBox();
			this.buttonAuth = new System.Windows.Forms.Button();
			this.dgrdMaterialUse = new System.Windows.Forms.DataGrid();
			this.buttonNew = new System.Windows.Forms.Button();
			this.buttonEdit = new System.Windows.Forms.Button();
			this.buttonDelete = new System.Windows.Forms.Button();
			this.cbOk = new System.Windows.Forms.Button();
			this.cbCancel = new System.Windows.Forms.Button();
			this.imageListPrinter = new System.Windows.Forms.ImageList(this.components);
			this.tips = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.dataGridPaper)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgrdMaterialUse)).BeginInit();
			this.tabProperties.SuspendLayout();
			this.tabPageGeneral.SuspendLayout();
			this.tabPageCost.SuspendLayout();
			this.tabPageReports.SuspendLayout();
			this.tabPageCopy.SuspendLayout();
			this.tabPageAdvanced.SuspendLayout();
			this.tabPageMaterialUse.SuspendLayout();
			this.gbOther.SuspendLayout();
			this.gbPaper.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabProperties
			// 
			this.tabProperties.Controls.Add(this.tabPageGeneral);
			this.tabProperties.Controls.Add(this.tabPageCost);
			this.tabProperties.Controls.Add(this.tabPageReports);
			this.tabProperties.Controls.Add(this.tabPageCopy);
			this.tabProperties.Controls.Add(this.tabPageAdvanced);
			this.tabProperties.Controls.Add(this.tabPageMaterialUse);
			this.tabProperties.Location = new System.Drawing.Point(8, 8);
			this.tabProperties.Name = "tabProperties";
			this.tabProperties.SelectedIndex = 0;
			this.tabProperties.Size = new System.Drawing.Size(424, 352);
			this.tabProperties.TabIndex = 0;
			// 
			// tabPageGeneral
			// 
			this.tabPageGeneral.Controls.Add(this.ckKeepJobHistory);
			this.tabPageGeneral.Controls.Add(this.ckEnforceQuota);
			this.tabPageGeneral.Controls.Add(this.checkHold);
			this.tabPageGeneral.Name = "tabPageGeneral";
			this.tabPageGeneral.Size = new System.Drawing.Size(416, 326);
			this.tabPageGeneral.TabIndex = 0;
			this.tabPageGeneral.Text = "Geral";
			// 
			// ckKeepJobHistory
			// 
			this.ckKeepJobHistory.Location = new System.Drawing.Point(16, 16);
			this.ckKeepJobHistory.Name = "ckKeepJobHistory";
			this.ckKeepJobHistory.Size = new System.Drawing.Size(380, 20);
			this.ckKeepJobHistory.TabIndex = 0;
			this.ckKeepJobHistory.Text = "Manter o histórico de trabalhos";
			this.ckKeepJobHistory.CheckedChanged += new System.EventHandler(this.value_Changed);
			// 
			// ckEnforceQuota
			// 
			this.ckEnforceQuota.Location = new System.Drawing.Point(16, 40);
			this.ckEnforceQuota.Name = "ckEnforceQuota";
			this.ckEnforceQuota.Size = new System.Drawing.Size(380, 20);
			this.ckEnforceQuota.TabIndex = 1;
			this.ckEnforceQuota.Text = "Aplicar as cotas dos usuários";
			this.ckEnforceQuota.CheckedChanged += new System.EventHandler(this.value_Changed);
			// 
			// checkHold
			// 
			this.checkHold.Location = new System.Drawing.Point(16, 64);
			this.checkHold.Name = "checkHold";
			this.checkHold.Size = new System.Drawing.Size(380, 20);
			this.checkHold.TabIndex = 2;
			this.checkHold.Text = "Reter os trabalhos até serem liberados";
			this.checkHold.CheckedChanged += new System.EventHandler(this.value_Changed);
			// 
			// tabPageCost
			// 
			this.tabPageCost.Controls.Add(this.gbOther);
			this.tabPageCost.Controls.Add(this.gbPaper);
			this.tabPageCost.Name = "tabPageCost";
			this.tabPageCost.Size = new System.Drawing.Size(416, 326);
			this.tabPageCost.TabIndex = 1;
			this.tabPageCost.Text = "Custos";
			// 
			// gbOther
			// 
			this.gbOther.Controls.Add(this.lblPaperCost);
			this.gbOther.Controls.Add(this.txtCostPerPage);
			this.gbOther.Controls.Add(this.lblColor1);
			this.gbOther.Controls.Add(this.tbColor);
			this.gbOther.Controls.Add(this.lblColor2);
			this.gbOther.Controls.Add(this.lblDuplex1);
			this.gbOther.Controls.Add(this.tbDuplex);
			this.gbOther.Controls.Add(this.lblDuplex2);
			this.gbOther.Controls.Add(this.label1);
			this.gbOther.Location = new System.Drawing.Point(8, 8);
			this.gbOther.Name = "gbOther";
			this.gbOther.Size = new System.Drawing.Size(400, 150);
			this.gbOther.TabIndex = 0;
			this.gbOther.TabStop = false;
			this.gbOther.Text = "Custo das páginas";
			// 
			// lblPaperCost
			// 
			this.lblPaperCost.Location = new System.Drawing.Point(12, 26);
			this.lblPaperCost.Name = "lblPaperCost";
			this.lblPaperCost.Size = new System.Drawing.Size(180, 18);
			this.lblPaperCost.TabIndex = 0;
			this.lblPaperCost.Text = "Custo por página:";
			// 
			// txtCostPerPage
			// 
			this.txtCostPerPage.Location = new System.Drawing.Point(196, 24);
			this.txtCostPerPage.Name = "txtCostPerPage";
			this.txtCostPerPage.Size = new System.Drawing.Size(80, 21);
			this.txtCostPerPage.TabIndex = 1;
			this.txtCostPerPage.TextChanged += new System.EventHandler(this.value_Changed);
			// 
			// lblColor1
			// 
			this.lblColor1.Location = new System.Drawing.Point(12, 56);
			this.lblColor1.Name = "lblColor1";
			this.lblColor1.Size = new System.Drawing.Size(180, 18);
			this.lblColor1.TabIndex = 2;
			this.lblColor1.Text = "Acréscimo por página colorida:";
			// 
			// tbColor
			// 
			this.tbColor.Location = new System.Drawing.Point(196, 54);
			this.tbColor.Name = "tbColor";
			this.tbColor.Size = new System.Drawing.Size(80, 21);
			this.tbColor.TabIndex = 3;
			this.tbColor.TextChanged += new System.EventHandler(this.value_Changed);
			// 
			// lblColor2
			// 
			this.lblColor2.Location = new System.Drawing.Point(282, 56);
			this.lblColor2.Name = "lblColor2";
			this.lblColor2.Size = new System.Drawing.Size(100, 18);
			this.lblColor2.TabIndex = 4;
			this.lblColor2.Text = "%";
			// 
			// lblDuplex1
			// 
			this.lblDuplex1.Location = new System.Drawing.Point(12, 86);
			this.lblDuplex1.Name = "lblDuplex1";
			this.lblDuplex1.Size = new System.Drawing.Size(180, 18);
			this.lblDuplex1.TabIndex = 5;
			this.lblDuplex1.Text = "Desconto por página frente e verso:";
			// 
			// tbDuplex
			// 
			this.tbDuplex.Location = new System.Drawing.Point(196, 84);
			this.tbDuplex.Name = "tbDuplex";
			this.tbDuplex.Size = new System.Drawing.Size(80, 21);
			this.tbDuplex.TabIndex = 6;
			this.tbDuplex.TextChanged += new System.EventHandler(this.value_Changed);
			// 
			// lblDuplex2
			// 
			this.lblDuplex2.Location = new System.Drawing.Point(282, 86);
			this.lblDuplex2.Name = "lblDuplex2";
			this.lblDuplex2.Size = new System.Drawing.Size(100, 18);
			this.lblDuplex2.TabIndex = 7;
			this.lblDuplex2.Text = "%";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 114);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(380, 30);
			this.label1.TabIndex = 8;
			// 
			// gbPaper
			// 
			this.gbPaper.Controls.Add(this.dataGridPaper);
			this.gbPaper.Location = new System.Drawing.Point(8, 166);
			this.gbPaper.Name = "gbPaper";
			this.gbPaper.Size = new System.Drawing.Size(400, 150);
			this.gbPaper.TabIndex = 1;
			this.gbPaper.TabStop = false;
			this.gbPaper.Text = "Custos por papel";
			// 
			// dataGridPaper
			// 
			this.dataGridPaper.CaptionVisible = false;
			this.dataGridPaper.DataMember = "";
			this.dataGridPaper.Location = new System.Drawing.Point(8, 20);
			this.dataGridPaper.Name = "dataGridPaper";
			this.dataGridPaper.ReadOnly = true;
			this.dataGridPaper.Size = new System.Drawing.Size(384, 122);
			this.dataGridPaper.TabIndex = 0;
			// 
			// tabPageReports
			// 
			this.tabPageReports.Controls.Add(this.labelLogPath);
			this.tabPageReports.Controls.Add(this.textLogPath);
			this.tabPageReports.Controls.Add(this.buttonLogPath);
			this.tabPageReports.Name = "tabPageReports";
			this.tabPageReports.Size = new System.Drawing.Size(416, 326);
			this.tabPageReports.TabIndex = 2;
			this.tabPageReports.Text = "Contagem";
			// 
			// labelLogPath
			// 
			this.labelLogPath.Location = new System.Drawing.Point(16, 16);
			this.labelLogPath.Name = "labelLogPath";
			this.labelLogPath.Size = new System.Drawing.Size(380, 18);
			this.labelLogPath.TabIndex = 0;
			this.labelLogPath.Text = "Arquivo de log de onde são lidas as páginas da impressora:";
			// 
			// textLogPath
			// 
			this.textLogPath.Location = new System.Drawing.Point(16, 36);
			this.textLogPath.Name = "textLogPath";
			this.textLogPath.ReadOnly = true;
			this.textLogPath.Size = new System.Drawing.Size(300, 21);
			this.textLogPath.TabIndex = 1;
			// 
			// buttonLogPath
			// 
			this.buttonLogPath.Location = new System.Drawing.Point(324, 35);
			this.buttonLogPath.Name = "buttonLogPath";
			this.buttonLogPath.Size = new System.Drawing.Size(80, 23);
			this.buttonLogPath.TabIndex = 2;
			this.buttonLogPath.Text = "&Alterar...";
			this.buttonLogPath.Click += new System.EventHandler(this.buttonLogPath_Click);
			// 
			// tabPageCopy
			// 
			this.tabPageCopy.Controls.Add(this.groupBox2);
			this.tabPageCopy.Controls.Add(this.buttonNewCopy);
			this.tabPageCopy.Controls.Add(this.buttonEditCopy);
			this.tabPageCopy.Controls.Add(this.buttonDeleteCopy);
			this.tabPageCopy.Name = "tabPageCopy";
			this.tabPageCopy.Size = new System.Drawing.Size(416, 326);
			this.tabPageCopy.TabIndex = 3;
			this.tabPageCopy.Text = "Cópias";
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(8, 8);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(400, 270);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Cópias dos trabalhos";
			// 
			// buttonNewCopy
			// 
			this.buttonNewCopy.Enabled = false;
			this.buttonNewCopy.Location = new System.Drawing.Point(168, 288);
			this.buttonNewCopy.Name = "buttonNewCopy";
			this.buttonNewCopy.TabIndex = 1;
			this.buttonNewCopy.Text = "&Nova...";
			// 
			// buttonEditCopy
			// 
			this.buttonEditCopy.Enabled = false;
			this.buttonEditCopy.Location = new System.Drawing.Point(248, 288);
			this.buttonEditCopy.Name = "buttonEditCopy";
			this.buttonEditCopy.TabIndex = 2;
			this.buttonEditCopy.Text = "&Editar...";
			// 
			// buttonDeleteCopy
			// 
			this.buttonDeleteCopy.Enabled = false;
			this.buttonDeleteCopy.Location = new System.Drawing.Point(328, 288);
			this.buttonDeleteCopy.Name = "buttonDeleteCopy";
			this.buttonDeleteCopy.TabIndex = 3;
			this.buttonDeleteCopy.Text = "E&xcluir";
			// 
			// tabPageAdvanced
			// 
			this.tabPageAdvanced.Controls.Add(this.checkRoundDuplex);
			this.tabPageAdvanced.Controls.Add(this.checkBoxAccountCopy);
			this.tabPageAdvanced.Controls.Add(this.label4);
			this.tabPageAdvanced.Controls.Add(this.cmbLanguage);
			this.tabPageAdvanced.Controls.Add(this.checkBoxCustom);
			this.tabPageAdvanced.Controls.Add(this.groupBox1);
			this.tabPageAdvanced.Controls.Add(this.checkBoxUnrecLangAsText);
			this.tabPageAdvanced.Controls.Add(this.checkBoxHandleEMFCopies);
			this.tabPageAdvanced.Controls.Add(this.buttonAuth);
			this.tabPageAdvanced.Name = "tabPageAdvanced";
			this.tabPageAdvanced.Size = new System.Drawing.Size(416, 326);
			this.tabPageAdvanced.TabIndex = 4;
			this.tabPageAdvanced.Text = "Avançado";
			// 
			// checkRoundDuplex
			// 
			this.checkRoundDuplex.Location = new System.Drawing.Point(16, 16);
			this.checkRoundDuplex.Name = "checkRoundDuplex";
			this.checkRoundDuplex.Size = new System.Drawing.Size(380, 20);
			this.checkRoundDuplex.TabIndex = 0;
			this.checkRoundDuplex.Text = "Arredondar para cima as páginas frente e verso";
			this.checkRoundDuplex.CheckedChanged += new System.EventHandler(this.value_Changed);
			// 
			// checkBoxAccountCopy
			// 
			this.checkBoxAccountCopy.Location = new System.Drawing.Point(16, 40);
			this.checkBoxAccountCopy.Name = "checkBoxAccountCopy";
			this.checkBoxAccountCopy.Size = new System.Drawing.Size(380, 20);
			this.checkBoxAccountCopy.TabIndex = 1;
			this.checkBoxAccountCopy.Text = "Contabilizar as cópias dos trabalhos";
			this.checkBoxAccountCopy.CheckedChanged += new System.EventHandler(this.value_Changed);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(16, 98);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(100, 18);
			this.label4.TabIndex = 2;
			this.label4.Text = "Linguagem:";
			// 
			// cmbLanguage
			// 
			this.cmbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLanguage.Enabled = false;
			this.cmbLanguage.Location = new System.Drawing.Point(120, 94);
			this.cmbLanguage.Name = "cmbLanguage";
			this.cmbLanguage.Size = new System.Drawing.Size(180, 21);
			this.cmbLanguage.TabIndex = 3;
			// 
			// checkBoxCustom
			// 
			this.checkBoxCustom.Enabled = false;
			this.checkBoxCustom.Location = new System.Drawing.Point(16, 122);
			this.checkBoxCustom.Name = "checkBoxCustom";
			this.checkBoxCustom.Size = new System.Drawing.Size(380, 20);
			this.checkBoxCustom.TabIndex = 4;
			this.checkBoxCustom.Text = "Usar linguagem personalizada";
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(8, 152);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(400, 84);
			this.groupBox1.TabIndex = 5;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Processamento dos trabalhos";
			// 
			// checkBoxUnrecLangAsText
			// 
			this.checkBoxUnrecLangAsText.Location = new System.Drawing.Point(16, 176);
			this.checkBoxUnrecLangAsText.Name = "checkBoxUnrecLangAsText";
			this.checkBoxUnrecLangAsText.Size = new System.Drawing.Size(380, 20);
			this.checkBoxUnrecLangAsText.TabIndex = 6;
			this.checkBoxUnrecLangAsText.Text = "Tratar linguagem desconhecida como texto";
			this.checkBoxUnrecLangAsText.CheckedChanged += new System.EventHandler(this.value_Changed);
			// 
			// checkBoxHandleEMFCopies
			// 
			this.checkBoxHandleEMFCopies.Location = new System.Drawing.Point(16, 204);
			this.checkBoxHandleEMFCopies.Name = "checkBoxHandleEMFCopies";
			this.checkBoxHandleEMFCopies.Size = new System.Drawing.Size(380, 20);
			this.checkBoxHandleEMFCopies.TabIndex = 7;
			this.checkBoxHandleEMFCopies.Text = "Tratar as cópias de trabalhos EMF";
			this.checkBoxHandleEMFCopies.CheckedChanged += new System.EventHandler(this.value_Changed);
			// 
			// buttonAuth
			// 
			this.buttonAuth.Enabled = false;
			this.buttonAuth.Location = new System.Drawing.Point(16, 252);
			this.buttonAuth.Name = "buttonAuth";
			this.buttonAuth.Size = new System.Drawing.Size(110, 23);
			this.buttonAuth.TabIndex = 8;
			this.buttonAuth.Text = "A&utenticação...";
			// 
			// tabPageMaterialUse
			// 
			this.tabPageMaterialUse.Controls.Add(this.dgrdMaterialUse);
			this.tabPageMaterialUse.Controls.Add(this.buttonNew);
			this.tabPageMaterialUse.Controls.Add(this.buttonEdit);
			this.tabPageMaterialUse.Controls.Add(this.buttonDelete);
			this.tabPageMaterialUse.Name = "tabPageMaterialUse";
			this.tabPageMaterialUse.Size = new System.Drawing.Size(416, 326);
			this.tabPageMaterialUse.TabIndex = 5;
			this.tabPageMaterialUse.Text = "Materiais";
			// 
			// dgrdMaterialUse
			// 
			this.dgrdMaterialUse.CaptionVisible = false;
			this.dgrdMaterialUse.DataMember = "";
			this.dgrdMaterialUse.Location = new System.Drawing.Point(8, 8);
			this.dgrdMaterialUse.Name = "dgrdMaterialUse";
			this.dgrdMaterialUse.ReadOnly = true;
			this.dgrdMaterialUse.Size = new System.Drawing.Size(400, 270);
			this.dgrdMaterialUse.TabIndex = 0;
			// 
			// buttonNew
			// 
			this.buttonNew.Enabled = false;
			this.buttonNew.Location = new System.Drawing.Point(168, 288);
			this.buttonNew.Name = "buttonNew";
			this.buttonNew.TabIndex = 1;
			this.buttonNew.Text = "&Novo...";
			// 
			// buttonEdit
			// 
			this.buttonEdit.Enabled = false;
			this.buttonEdit.Location = new System.Drawing.Point(248, 288);
			this.buttonEdit.Name = "buttonEdit";
			this.buttonEdit.TabIndex = 2;
			this.buttonEdit.Text = "&Editar...";
			// 
			// buttonDelete
			// 
			this.buttonDelete.Enabled = false;
			this.buttonDelete.Location = new System.Drawing.Point(328, 288);
			this.buttonDelete.Name = "buttonDelete";
			this.buttonDelete.TabIndex = 3;
			this.buttonDelete.Text = "E&xcluir";
			// 
			// cbOk
			// 
			this.cbOk.Location = new System.Drawing.Point(272, 368);
			this.cbOk.Name = "cbOk";
			this.cbOk.TabIndex = 1;
			this.cbOk.Text = "OK";
			this.cbOk.Click += new System.EventHandler(this.cbOk_Click);
			// 
			// cbCancel
			// 
			this.cbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cbCancel.Location = new System.Drawing.Point(356, 368);
			this.cbCancel.Name = "cbCancel";
			this.cbCancel.TabIndex = 2;
			this.cbCancel.Text = "Cancelar";
			// 
			// imageListPrinter
			// 
			this.imageListPrinter.ImageSize = new System.Drawing.Size(16, 16);
			// 
			// frmPrinterPropertiesPro
			// 
			this.AcceptButton = this.cbOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.CancelButton = this.cbCancel;
			this.ClientSize = new System.Drawing.Size(440, 400);
			this.Controls.Add(this.tabProperties);
			this.Controls.Add(this.cbOk);
			this.Controls.Add(this.cbCancel);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmPrinterPropertiesPro";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Propriedades da impressora";
			((System.ComponentModel.ISupportInitialize)(this.dataGridPaper)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgrdMaterialUse)).EndInit();
			this.gbOther.ResumeLayout(false);
			this.gbPaper.ResumeLayout(false);
			this.tabPageGeneral.ResumeLayout(false);
			this.tabPageCost.ResumeLayout(false);
			this.tabPageReports.ResumeLayout(false);
			this.tabPageCopy.ResumeLayout(false);
			this.tabPageAdvanced.ResumeLayout(false);
			this.tabPageMaterialUse.ResumeLayout(false);
			this.tabProperties.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private void value_Changed(object sender, EventArgs e)
		{
			bValuesChanged = true;
			// Once set, these flags stay set until resetChanged, even if the box is set back.
			bKeepJobHistoryChanged |= sender == ckKeepJobHistory;
			bCopyChanged |= sender == checkBoxAccountCopy || sender == checkBoxHandleEMFCopies;
		}

		private void buttonLogPath_Click(object sender, EventArgs e)
		{
			using (frmLogPath dialog = new frmLogPath())
			{
				// The path is taken only when the dialog is confirmed and reports a change.
				if (dialog.Show(textLogPath.Text) && dialog.logPathChanged)
				{
					textLogPath.Text = dialog.textPath.Text;
					bLogPathChanged = true;
				}
			}
		}

		private void cbOk_Click(object sender, EventArgs e)
		{
			try
			{
				// With nothing changed OK closes without writing; a failed check keeps the dialog
				// open.
				if (Changed && !Apply())
					return;
			}
			catch (Exception ex)
			{
				// Any exception from saving is shown and the dialog stays open.
				Global.ShowError(ex);
				return;
			}
			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
