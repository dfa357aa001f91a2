/*
 * Pages and cost per printer and color over a date range, from the summary query (QuerySummary);
 * with the alternative printer setting, printers are named by their alternative name (dsUDN).
 */
using System;
using System.Data;
using System.Data.OleDb;
using Console.Data;
using Nordanix.PrintSpy.Data;

namespace printspy.storage.hardware
{
	public class SummaryFetcher
	{
		public DataSet fetch(OleDbConnection connection, OleDbTransaction transaction, DateTime begin, DateTime end, bool useAlternativePrinter)
		{
			QuerySummary query = new QuerySummary("", false, false, true, false, true, useAlternativePrinter);
			return Database.FillReport(connection, transaction, "Summary", query.Text, begin, end);
		}
	}
}
