/*
 * Printer-hardware summary report that fetches per-printer data for the chosen date range. Whether
 * the alternative printer is used comes from configuration.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

using printspy.storage.hardware;
using Console.Data;
using Console.VisualInterface;

namespace Console.TreeViewNodes
{
	public class treeReportHardwarePrinterSummary : treeReportNode
	{	
		public treeReportHardwarePrinterSummary(string sText, int nImage, frmConsole f) : base(sText, nImage, f)
		{ }

		protected override bool LoadDataSet(Object aoSearchOptions)
		{
			//ctrlDateRangeParams typecast
			ctrlDateRangeParams searchOptions = (ctrlDateRangeParams)aoSearchOptions;
			
			//extract data from ctrlDateRangeParams
		    DateTime begin = searchOptions.dtBegin.Value;
			DateTime end = searchOptions.dtEnd.Value;
				
			//force time to be ending on the end of it, that is to be included into it.
			end = new DateTime(end.Year,end.Month,end.Day,23,59,59);

			// The fetch receives the shared connection and transaction plus the configured
			// alternative-printer flag. The method returns true only if the first table has rows.
			dataSet = new SummaryFetcher().fetch(Global.data.Connection, Global.data.Transaction, begin, end,
			                          new BEConfiguration(Global.data.Connection, Global.data.Transaction).shallUseAlternativePrinter());

			return dataSet.Tables[0].Rows.Count > 0;
		}
	}//public class treeReportHardwarePrinterSummary : treeReportNode {
}//namespace Console.TreeViewNodes {
