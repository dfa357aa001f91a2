/*
 * Billing summary report over a date range. ConfigureSearch docks a hardware filter panel below
 * the date controls. LoadDataSet reads the dates, takes the where clause and description from that
 * panel, and fetches the billing data through BillingFetcher. The flag set in the constructor
 * decides whether history data is used.
 */
using System;
using Console.VisualInterface;
using System.Windows.Forms;


using Console.Data;
using System.ServiceProcess;
using System.Drawing.Design;
using intf = Console.VisualInterface;
using printspy.storage.hardware;

namespace Console.TreeViewNodes
{
	public class treeReportBillingSummary : treeReportNode
	{
		private bool useHistory_;

		public treeReportBillingSummary(string sText, int nImage, intf.frmConsole f, bool useHistory)
			: base(sText, nImage, f)
		{
			useHistory_ = useHistory;
		}

		protected override void GetWhereClause(out string sWhere, out string sDescription)
		{
			// The filter panel is taken as the second search control. This holds only after
			// ConfigureSearch has added it behind the date control at index 0.
			((ctrlFilterSummaryHardware)form.panelSearch.Controls[1]).GetWhereClause(out sWhere, out sDescription);
		}

		protected override bool LoadDataSet(object aoSearchOptions)
		{
			ctrlDateRangeParams dates = (ctrlDateRangeParams)aoSearchOptions;
			DateTime dtBegin = dates.dtBegin.Value;
			DateTime dtEnd = dates.dtEnd.Value;

			string sWhere;
			string sDescription;
			GetWhereClause(out sWhere, out sDescription);
			AddFilterDescription(sDescription);
            Global.Debug("where clause: " + sWhere);

            BillingFetcher bfetcher = new BillingFetcher();
            BEConfiguration config = new BEConfiguration(Global.data.Connection, Global.data.Transaction);

			// The begin value is passed as picked, and only the end is stretched. For example, an
			// end at midnight becomes 23:59:59 of that day. The alternative printer setting is
			// read from configuration on every load.
			dataSet = bfetcher.fetch(
                Global.data.Connection,
                Global.data.Transaction,
				dtBegin,
				new DateTime(dtEnd.Year, dtEnd.Month, dtEnd.Day, 23, 59, 59), // include the whole last day in the range
				config.shallUseAlternativePrinter(),
                useHistory_,
				sWhere);

			// An empty first table returns false, meaning nothing matched.
			return (dataSet.Tables[0].Rows.Count > 0);
		}

		protected override void ConfigureSearch()
		{
			base.ConfigureSearch();

			// Insert FilterSummaryHardware panel
			ctrlFilterSummaryHardware filterPanel = new ctrlFilterSummaryHardware();
			ctrlDateRangeParams dates = (ctrlDateRangeParams)(form.panelSearch.Controls[0]);
			filterPanel.Dock = DockStyle.Bottom;
			filterPanel.Width = form.panelSearch.Width; // make it match the width of the search panel

			dates.SearchMoreEnabled = true;

			form.panelSearch.SuspendLayout();
			form.panelSearch.Controls.Add(filterPanel);
			form.panelSearch.ResumeLayout();
			filterPanel.LoadData();
		}
	}
}
