/*
 * Per-day job summary report. The job history base node supplies the date range and where clause,
 * and this override only fills dataSet with the result of GetJobsByDay.
 */
using System;
using Console.VisualInterface;
using System.Windows.Forms;


using Console.Data;
using System.ServiceProcess;
using System.Drawing.Design;
using intf = Console.VisualInterface;
using Console;


namespace Console.TreeViewNodes
{
	public class treeReportSummaryByDay : treeReportJobHistoryNode
	{
		public treeReportSummaryByDay(string text, int image, intf.frmConsole f)
			: base(text, image, f) {}

		protected override void LoadDataSet(DateTime dtBegin, DateTime dtEnd, string sWhereClause)
		{
			Global.Debug("loading GetJobsByDay");
			dataSet = Global.data.GetJobsByDay(dtBegin, dtEnd, sWhereClause);
		}
	}
}
