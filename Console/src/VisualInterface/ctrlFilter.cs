/*
 * Base of the report filters: user, printer and job pages whose choices become a where clause on
 * the columns named by the sCol* fields, and a readable description of them. The columns default
 * to the job history query's table names (QueryJobsByDay); subclasses point them elsewhere.
 */
using System;
using System.Data;
using Console.Data;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace Console.VisualInterface
{
	/// <summary>
	/// LoadData must run before GetWhereClause. Until then every list is empty, SelectedItem is
	/// null, and AddChoice adds nothing. Subclasses reassign the sCol* fields before GetWhereClause
	/// reads them.
	/// </summary>
	public class ctrlFilter : UserControl
	{
		/// <summary>
		/// Each column name is pasted verbatim into the condition text, so it must name a column
		/// reachable in the query that the clause is appended to.
		/// </summary>
		protected string sColIdDomain = "ContainerUser.idContainer";
		protected string sColNmUser = "tblUser.nmUser";
		protected string sColIdPrintServer = "ContainerPrinter.idContainer";
		protected string sColIdPrinter = "JobHistory.idPrinter";
		protected string sColNuPages = "JobHistory.nuPages";
		protected string sColVlJobCost = "JobHistory.vlJobCost";
		protected string sColDsPrinterType = "Printer.dsPrinterType";
		protected string sColNmFileUpper = "JobHistory.nmFileUpper";
		protected string sColIdPaper = "JobHistory.idPaper";
		// No control of this panel chooses color, duplex or accounts: these are only named.
		protected string sColStColor;
		protected string sColStDuplex;
		protected string sColIdAccount;
		protected string sColIdItemAccount;

		protected GroupBox groupBox;
		protected TabControl tabFilter;
		protected TabPage tabPageUser;
		protected TabPage tabPagePrinter;
		protected TabPage tabPageJob;
		protected Label lblDomain;
		protected ComboBox comboContainer;
		protected Label lblUser;
		protected ComboBox comboUser;
		protected Label lblPrintServer;
		protected ComboBox comboPrintServer;
		protected Label lblPrinter;
		protected ComboBox comboPrinter;
		protected Label lblPrinterType;
		protected TextBox textPrinterType;
		protected Label lblDocument;
		protected TextBox textDocument;
		protected Label labelPaper;
		protected ComboBox comboBoxPaper;
		protected Label labelMinPages;
		protected TextBox textBoxMinPages;
		protected Label labelMaxPages;
		protected TextBox textBoxMaxPages;
		protected Label labelMinCost;
		protected TextBox textBoxMinCost;
		protected Label labelMaxCost;
		protected TextBox textBoxMaxCost;

		public ctrlFilter()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Fills each list with its choices from the database, after a first "(todos)" that chooses nothing.
		/// </summary>
		public void LoadData()
		{
			// The inner join with DISTINCT lists only containers that own at least one user; ORDER
			// BY 2 sorts by the nm column.
			Fill(comboContainer, "SELECT DISTINCT c.idContainer AS id, c.nmContainer AS nm FROM tblContainer c INNER JOIN tblUser u ON u.idContainer = c.idContainer ORDER BY 2");
			// Users are chosen by name alone, so id is the name string; AddChoice quotes it, and
			// it matches that name in any container.
			Fill(comboUser, "SELECT DISTINCT nmUser AS id, nmUser AS nm FROM tblUser ORDER BY 2");
			Fill(comboPrintServer, "SELECT DISTINCT c.idContainer AS id, c.nmContainer AS nm FROM tblContainer c INNER JOIN Printer p ON p.idContainer = c.idContainer ORDER BY 2");
			Fill(comboPrinter, "SELECT idPrinter AS id, nmPrinter AS nm FROM Printer ORDER BY 2");
			Fill(comboBoxPaper, "SELECT DISTINCT idPaper AS id, nmPaper AS nm FROM tblPrinterPaper ORDER BY 2");
		}

		private void Fill(ComboBox combo, string sSql)
		{
			DataTable table = Sql.Table(Global.data.Connection, Global.data.Transaction, sSql);
			// The added row is given only nm, so its id stays DBNull, which AddChoice reads as no
			// choice.
			DataRow all = table.NewRow();
			all["nm"] = "(todos)";
			table.Rows.InsertAt(all, 0);
			combo.Items.Clear();
			combo.DisplayMember = "nm";
			// The default view has no sort, so the inserted row comes first. Each item is the
			// DataRowView itself; DisplayMember shows nm, and AddChoice reads id back from it.
			foreach (DataRowView row in table.DefaultView)
				combo.Items.Add(row);
			combo.SelectedIndex = 0;
		}

		/// <summary>
		/// Builds " AND ..." conditions from the choices, with text quoted and its quotes doubled and
		/// ids and numbers written as numbers, and describes them as "label value; ...".
		/// </summary>
		public void GetWhereClause(out string sWhere, out string sDescription)
		{
			// Example: user O'Brien and minimum pages 5 give " AND tblUser.nmUser = 'O''Brien' AND
			// JobHistory.nuPages >= 5" and "Usuário: O'Brien; Páginas de: 5". With no choices,
			// both strings are empty. The leading AND means the clause follows an existing
			// condition.
			StringBuilder where = new StringBuilder();
			StringBuilder description = new StringBuilder();
			AddChoice(where, description, sColIdDomain, lblDomain, comboContainer);
			AddChoice(where, description, sColNmUser, lblUser, comboUser);
			AddChoice(where, description, sColIdPrintServer, lblPrintServer, comboPrintServer);
			AddChoice(where, description, sColIdPrinter, lblPrinter, comboPrinter);
			AddChoice(where, description, sColIdPaper, labelPaper, comboBoxPaper);
			if (textPrinterType.Text.Length > 0)
				Add(where, description, sColDsPrinterType + " LIKE " + Quote("%" + textPrinterType.Text + "%"), lblPrinterType, textPrinterType.Text);
			if (textDocument.Text.Length > 0)
				Add(where, description, sColNmFileUpper + " LIKE " + Quote("%" + textDocument.Text.ToUpper() + "%"), lblDocument, textDocument.Text);
			AddNumber(where, description, sColNuPages + " >= ", labelMinPages, textBoxMinPages);
			AddNumber(where, description, sColNuPages + " <= ", labelMaxPages, textBoxMaxPages);
			AddNumber(where, description, sColVlJobCost + " >= ", labelMinCost, textBoxMinCost);
			AddNumber(where, description, sColVlJobCost + " <= ", labelMaxCost, textBoxMaxCost);
			sWhere = where.ToString();
			sDescription = description.ToString();
		}

		private void AddChoice(StringBuilder where, StringBuilder description, string sColumn, Label label, ComboBox combo)
		{
			DataRowView row = combo.SelectedItem as DataRowView;
			if (row == null || row["id"] == DBNull.Value)
				return;
			object id = row["id"];
			// A string id is quoted; any other id is written as an integer, so container 12 gives
			// "ContainerUser.idContainer = 12". The description shows the item's nm through
			// GetItemText.
			Add(where, description, sColumn + " = " + (id is string ? Quote((string)id) : Convert.ToInt64(id).ToString()), label, combo.GetItemText(row));
		}

		private void AddNumber(StringBuilder where, StringBuilder description, string sCondition, Label label, TextBox text)
		{
			decimal value;
			// Empty or unparsable text adds nothing. The value is parsed in the console's format
			// but written invariantly, so with a comma decimal separator "2,5" becomes 2.5 in SQL.
			if (Decimal.TryParse(text.Text, NumberStyles.Number, Global.numberFormatInfo, out value))
				Add(where, description, sCondition + value.ToString(CultureInfo.InvariantCulture), label, text.Text);
		}

		private static void Add(StringBuilder where, StringBuilder description, string sCondition, Label label, string sValue)
		{
			where.Append(" AND ").Append(sCondition);
			// "; " separates entries only, never leading the description.
			if (description.Length > 0)
				description.Append("; ");
			description.Append(label.Text).Append(' ').Append(sValue);
		}

		private static string Quote(string s)
		{
			// Each single quote is doubled, so d'Ávila becomes 'd''Ávila'.
			return "'" + s.Replace("'", "''") + "'";
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.groupBox = new GroupBox();
			this.tabFilter = new TabControl();
			this.tabPageUser = new TabPage();
			this.tabPagePrinter = new TabPage();
			this.tabPageJob = new TabPage();
			this.lblDomain = new Label();
			this.comboContainer = new ComboBox();
			this.lblUser = new Label();
			this.comboUser = new ComboBox();
			this.lblPrintServer = new Label();
			this.comboPrintServer = new ComboBox();
			this.lblPrinter = new Label();
			this.comboPrinter = new ComboBox();
			this.lblPrinterType = new Label();
			this.textPrinterType = new TextBox();
			this.lblDocument = new Label();
			this.textDocument = new TextBox();
			this.labelPaper = new Label();
			this.comboBoxPaper = new ComboBox();
			this.labelMinPages = new Label();
			this.textBoxMinPages = new TextBox();
			this.labelMaxPages = new Label();
			this.textBoxMaxPages = new TextBox();
			this.labelMinCost = new Label();
			this.textBoxMinCost = new TextBox();
			this.labelMaxCost = new Label();
			this.textBoxMaxCost = new TextBox();
			this.groupBox.SuspendLayout();
			this.tabFilter.SuspendLayout();
			this.tabPageUser.SuspendLayout();
			this.tabPagePrinter.SuspendLayout();
			this.tabPageJob.SuspendLayout();
			this.SuspendLayout();
			//
			// groupBox
			//
			this.groupBox.Controls.Add(this.tabFilter);
			this.groupBox.Dock = DockStyle.Fill;
			this.groupBox.Name = "groupBox";
			this.groupBox.Text = "Filtro";
			//
			// tabFilter
			//
			this.tabFilter.Controls.Add(this.tabPageUser);
			this.tabFilter.Controls.Add(this.tabPagePrinter);
			this.tabFilter.Controls.Add(this.tabPageJob);
			this.tabFilter.Dock = DockStyle.Fill;
			this.tabFilter.Name = "tabFilter";
			//
			// tabPageUser
			//
			this.tabPageUser.Controls.Add(this.lblDomain);
			this.tabPageUser.Controls.Add(this.comboContainer);
			this.tabPageUser.Controls.Add(this.lblUser);
			this.tabPageUser.Controls.Add(this.comboUser);
			this.tabPageUser.Name = "tabPageUser";
			this.tabPageUser.Text = "Usuário";
			//
			// lblDomain
			//
			this.lblDomain.Location = new Point(8, 11);
			this.lblDomain.Name = "lblDomain";
			this.lblDomain.Size = new Size(80, 16);
			this.lblDomain.Text = "Domínio:";
			//
			// comboContainer
			//
			this.comboContainer.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboContainer.Location = new Point(92, 8);
			this.comboContainer.Name = "comboContainer";
			this.comboContainer.Size = new Size(160, 21);
			//
			// lblUser
			//
			this.lblUser.Location = new Point(8, 39);
			this.lblUser.Name = "lblUser";
			this.lblUser.Size = new Size(80, 16);
			this.lblUser.Text = "Usuário:";
			//
			// comboUser
			//
			this.comboUser.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboUser.Location = new Point(92, 36);
			this.comboUser.Name = "comboUser";
			this.comboUser.Size = new Size(160, 21);
			//
			// tabPagePrinter
			//
			this.tabPagePrinter.Controls.Add(this.lblPrintServer);
			this.tabPagePrinter.Controls.Add(this.comboPrintServer);
			this.tabPagePrinter.Controls.Add(this.lblPrinter);
			this.tabPagePrinter.Controls.Add(this.comboPrinter);
			this.tabPagePrinter.Controls.Add(this.lblPrinterType);
			this.tabPagePrinter.Controls.Add(this.textPrinterType);
			this.tabPagePrinter.Name = "tabPagePrinter";
			this.tabPagePrinter.Text = "Impressora";
			//
			// lblPrintServer
			//
			this.lblPrintServer.Location = new Point(8, 11);
			this.lblPrintServer.Name = "lblPrintServer";
			this.lblPrintServer.Size = new Size(80, 16);
			this.lblPrintServer.Text = "Servidor:";
			//
			// comboPrintServer
			//
			this.comboPrintServer.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboPrintServer.Location = new Point(92, 8);
			this.comboPrintServer.Name = "comboPrintServer";
			this.comboPrintServer.Size = new Size(160, 21);
			//
			// lblPrinter
			//
			this.lblPrinter.Location = new Point(8, 39);
			this.lblPrinter.Name = "lblPrinter";
			this.lblPrinter.Size = new Size(80, 16);
			this.lblPrinter.Text = "Impressora:";
			//
			// comboPrinter
			//
			this.comboPrinter.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboPrinter.Location = new Point(92, 36);
			this.comboPrinter.Name = "comboPrinter";
			this.comboPrinter.Size = new Size(160, 21);
			//
			// lblPrinterType
			//
			this.lblPrinterType.Location = new Point(262, 11);
			this.lblPrinterType.Name = "lblPrinterType";
			this.lblPrinterType.Size = new Size(40, 16);
			this.lblPrinterType.Text = "Tipo:";
			//
			// textPrinterType
			//
			this.textPrinterType.Location = new Point(306, 8);
			this.textPrinterType.Name = "textPrinterType";
			this.textPrinterType.Size = new Size(150, 20);
			//
			// tabPageJob
			//
			this.tabPageJob.Controls.Add(this.lblDocument);
			this.tabPageJob.Controls.Add(this.textDocument);
			this.tabPageJob.Controls.Add(this.labelPaper);
			this.tabPageJob.Controls.Add(this.comboBoxPaper);
			this.tabPageJob.Controls.Add(this.labelMinPages);
			this.tabPageJob.Controls.Add(this.textBoxMinPages);
			this.tabPageJob.Controls.Add(this.labelMaxPages);
			this.tabPageJob.Controls.Add(this.textBoxMaxPages);
			this.tabPageJob.Controls.Add(this.labelMinCost);
			this.tabPageJob.Controls.Add(this.textBoxMinCost);
			this.tabPageJob.Controls.Add(this.labelMaxCost);
			this.tabPageJob.Controls.Add(this.textBoxMaxCost);
			this.tabPageJob.Name = "tabPageJob";
			this.tabPageJob.Text = "Trabalho";
			//
			// lblDocument
			//
			this.lblDocument.Location = new Point(8, 11);
			this.lblDocument.Name = "lblDocument";
			this.lblDocument.Size = new Size(80, 16);
			this.lblDocument.Text = "Documento:";
			//
			// textDocument
			//
			this.textDocument.Location = new Point(92, 8);
			this.textDocument.Name = "textDocument";
			this.textDocument.Size = new Size(160, 20);
			//
			// labelPaper
			//
			this.labelPaper.Location = new Point(8, 39);
			this.labelPaper.Name = "labelPaper";
			this.labelPaper.Size = new Size(80, 16);
			this.labelPaper.Text = "Papel:";
			//
			// comboBoxPaper
			//
			this.comboBoxPaper.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxPaper.Location = new Point(92, 36);
			this.comboBoxPaper.Name = "comboBoxPaper";
			this.comboBoxPaper.Size = new Size(160, 21);
			//
			// labelMinPages
			//
			this.labelMinPages.Location = new Point(262, 11);
			this.labelMinPages.Name = "labelMinPages";
			this.labelMinPages.Size = new Size(78, 16);
			this.labelMinPages.Text = "Páginas de:";
			//
			// textBoxMinPages
			//
			this.textBoxMinPages.Location = new Point(340, 8);
			this.textBoxMinPages.Name = "textBoxMinPages";
			this.textBoxMinPages.Size = new Size(45, 20);
			//
			// labelMaxPages
			//
			this.labelMaxPages.Location = new Point(392, 11);
			this.labelMaxPages.Name = "labelMaxPages";
			this.labelMaxPages.Size = new Size(78, 16);
			this.labelMaxPages.Text = "Páginas até:";
			//
			// textBoxMaxPages
			//
			this.textBoxMaxPages.Location = new Point(470, 8);
			this.textBoxMaxPages.Name = "textBoxMaxPages";
			this.textBoxMaxPages.Size = new Size(45, 20);
			//
			// labelMinCost
			//
			this.labelMinCost.Location = new Point(262, 39);
			this.labelMinCost.Name = "labelMinCost";
			this.labelMinCost.Size = new Size(78, 16);
			this.labelMinCost.Text = "Custo de:";
			//
			// textBoxMinCost
			//
			this.textBoxMinCost.Location = new Point(340, 36);
			this.textBoxMinCost.Name = "textBoxMinCost";
			this.textBoxMinCost.Size = new Size(45, 20);
			//
			// labelMaxCost
			//
			this.labelMaxCost.Location = new Point(392, 39);
			this.labelMaxCost.Name = "labelMaxCost";
			this.labelMaxCost.Size = new Size(78, 16);
			this.labelMaxCost.Text = "Custo até:";
			//
			// textBoxMaxCost
			//
			this.textBoxMaxCost.Location = new Point(470, 36);
			this.textBoxMaxCost.Name = "textBoxMaxCost";
			this.textBoxMaxCost.Size = new Size(45, 20);
			//
			// ctrlFilter
			//
			this.Controls.Add(this.groupBox);
			this.Name = "ctrlFilter";
			this.Size = new Size(540, 118);
			this.tabPageJob.ResumeLayout(false);
			this.tabPagePrinter.ResumeLayout(false);
			this.tabPageUser.ResumeLayout(false);
			this.tabFilter.ResumeLayout(false);
			this.groupBox.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
