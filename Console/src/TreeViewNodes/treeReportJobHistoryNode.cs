/*
 * Base of the reports over the job history. Its search panel adds a filter of the jobs behind the
 * date range; a search passes the range, with the end moved to 23:59:59 of its day, and the
 * filter's where clause to LoadDataSet.
 */
using System;
using System.Windows.Forms;
using Console.VisualInterface;

namespace Console.TreeViewNodes
{
	public abstract class treeReportJobHistoryNode : treeReportNode
	{
		public treeReportJobHistoryNode(string sText, int nImage, frmConsole f) : base(sText, nImage, f)
		{
		}

		protected abstract void LoadDataSet(DateTime dtBegin, DateTime dtEnd, string sWhereClause);

		protected override bool LoadDataSet(object aoSearchOptions)
		{
			ctrlDateRangeParams dates = (ctrlDateRangeParams)aoSearchOptions;
			DateTime dtEnd = dates.dtEnd.Value;
			string sWhere;
			string sDescription;
			GetWhereClause(out sWhere, out sDescription);
			AddFilterDescription(sDescription);
			LoadDataSet(dates.dtBegin.Value, new DateTime(dtEnd.Year, dtEnd.Month, dtEnd.Day, 23, 59, 59), sWhere);
			return dataSet.Tables[0].Rows.Count > 0;
		}

		protected override void GetWhereClause(out string sWhere, out string sDescription)
		{
			((ctrlFilter)form.panelSearch.Controls[1]).GetWhereClause(out sWhere, out sDescription);
		}

		protected override void ConfigureSearch()
		{
			base.ConfigureSearch();
			ctrlFilter filter = new ctrlFilter();
			filter.Dock = DockStyle.Bottom;
			filter.Width = form.panelSearch.Width;
			((ctrlDateRangeParams)form.panelSearch.Controls[0]).SearchMoreEnabled = true;
			form.panelSearch.Controls.Add(filter);
			filter.LoadData();
		}
	}
}
