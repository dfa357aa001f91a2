/*
 * Consumption-summary report over a date range. ConfigureSearch appends a consumption filter
 * control after the date-range control in the search panel. LoadDataSet reads the dates, builds a
 * where clause from that filter and fetches the consumption history. The filter is found by its
 * position, so the panel must hold exactly the date-range control at index 0 and the filter at
 * index 1.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

using Console.VisualInterface;
using Console.Data;

namespace Console.TreeViewNodes
{
	public class treeReportConsumptionSummaryNode : treeReportNode
	{	
		public treeReportConsumptionSummaryNode(string sText, int nImage, frmConsole f) : base(sText, nImage, f)
		{ }

		protected override bool LoadDataSet(Object aoSearchOptions)
		{
			//ctrlDateRangeParams typecast
			VisualInterface.ctrlDateRangeParams searchOptions = (VisualInterface.ctrlDateRangeParams)aoSearchOptions;

		    DateTime begin = searchOptions.dtBegin.Value;
			// The end is moved to 23:59:59 of its day, so a 14:30 end still covers the whole last
			// day, while begin keeps its own time.
			DateTime end = searchOptions.dtEnd.Value;
				
			//force time to be ending on the end of it, that is to be included into it.			
			end = new DateTime(end.Year,end.Month,end.Day,23,59,59);


			string wh_str, descr;
			// The filter's description is recorded before fetching, and the method returns true
			// only when the Consumption table has rows.
			GetWhereClause(out wh_str, out descr);
			AddFilterDescription(descr);
			
			dataSet = Global.data.GetConsumptionHistory(begin, end, wh_str);
			return dataSet.Tables["Consumption"].Rows.Count > 0;
		}


		protected override void ConfigureSearch()
		{
			base.ConfigureSearch();

			ctrlFilterConsumptionSummary consum_params =
						new ctrlFilterConsumptionSummary();
			
			consum_params.Dock = DockStyle.Bottom;
			
			consum_params.Width = form.panelSearch.Width;

			form.panelSearch.SuspendLayout();

			// Index 0 must be the date-range control placed by base.ConfigureSearch, so the new
			// filter lands at index 1, where GetWhereClause reads it.
			ctrlDateRangeParams date_range =
			  (ctrlDateRangeParams)form.panelSearch.Controls[0];
	
			// WARNING: make sure more controls were not added to panelSearch
			//  in parent function BEFORE this one
			date_range.SearchMoreEnabled = true;
			form.panelSearch.Controls.Add(consum_params);

			form.panelSearch.ResumeLayout();
			
			consum_params.LoadData();
		}
					  
		/// <summary>
		/// Delegates to the consumption filter control at index 1 of the search panel.
		/// </summary>
		protected override void GetWhereClause(out string sWhere, out string sDescription)
		{
			((ctrlFilterConsumptionSummary)form.panelSearch.Controls[1]).GetWhereClause(out sWhere, out sDescription);
		}
		
	}
}
