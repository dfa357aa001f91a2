/*
 * Base of the report nodes. Its search panel starts with the date range; a search loads the data
 * set of the chosen range and lists its first table. The export command writes the listed data set
 * through the node's report (by default named as the node's class), with the description of the
 * filter that was used.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Console.VisualInterface;
using printspy.console.reporting;

namespace Console.TreeViewNodes
{
	public class treeReportNode : treeConsoleNode
	{
		protected DataSet dataSet;
		private string sFilterDescription = "";

		public treeReportNode(string sText, int nImage, frmConsole f) : base(sText, nImage, f)
		{
		}

		/// <summary>
		/// Fills dataSet for the search options (the date range control); false when nothing matched.
		/// </summary>
		protected virtual bool LoadDataSet(object aoSearchOptions)
		{
			return false;
		}

		protected virtual void GetWhereClause(out string sWhere, out string sDescription)
		{
			sWhere = "";
			sDescription = "";
		}

		protected void AddFilterDescription(string sDescription)
		{
			sFilterDescription = sDescription;
		}

		/// <summary>
		/// The name of the node's .rpt file in the reports folder.
		/// </summary>
		protected virtual string ReportName
		{
			get { return GetType().Name; }
		}

		public override void ResetView()
		{
			form.ListView.Columns.Clear();
		}

		public override void ConfigureMenu()
		{
			base.ConfigureMenu();
			form.menuTask.MenuItems.Add("&Exportar...", new EventHandler(menuExport_Click));
			TreeView.ContextMenu.MenuItems.Add("&Exportar...", new EventHandler(menuExport_Click));
		}

		protected override void ConfigureSearch()
		{
			base.ConfigureSearch();
			ctrlDateRangeParams dates = new ctrlDateRangeParams();
			dates.Dock = DockStyle.Top;
			dates.Search += new EventHandler(dates_Search);
			form.panelSearch.Controls.Add(dates);
			form.panelSearch.Height = dates.Height;
			form.panelSearch.Visible = true;
		}

		private void dates_Search(object sender, EventArgs e)
		{
			Global.onProcessing();
			form.ListView.BeginUpdate();
			try
			{
				form.ListView.Items.Clear();
				form.ListView.Columns.Clear();
				form.ListView.DataView = null;
				dataSet = null;
				if (LoadDataSet(sender))
					ShowTable(dataSet.Tables[0]);
			}
			catch (Exception ex)
			{
				Global.ShowError(ex);
			}
			finally
			{
				form.ListView.EndUpdate();
				Global.onIdle();
			}
		}

		protected void ShowTable(DataTable table)
		{
			form.ListView.Sorting = SortOrder.None;
			foreach (DataColumn column in table.Columns)
				form.ListView.Columns.Add(column.ColumnName, 120, HorizontalAlignment.Left);
			foreach (DataRow row in table.Rows)
				form.ListView.Items.Add(new ListViewItem(Array.ConvertAll(row.ItemArray, Convert.ToString)));
			form.ListView.DataView = table.DefaultView;
		}

		private void menuExport_Click(object sender, EventArgs e)
		{
			if (dataSet == null)
				return;
			try
			{
				ReportDocument rpt = new ReportDocumentMaker().make(ReportName, sFilterDescription);
				if (rpt != null)
					new ReportExporter().export(rpt, dataSet);
			}
			catch (Exception ex)
			{
				Global.ShowError(ex);
			}
		}
	}
}
