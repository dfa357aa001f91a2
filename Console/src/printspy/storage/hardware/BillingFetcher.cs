/*
 * Pages and cost per account and item account, and per printer, over a date range, from the
 * summary query (QuerySummary) narrowed by a where clause on its aliases. With history, the rows
 * are also split by user; with the alternative printer setting, printers go by their dsUDN.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Console.Data;
using Nordanix.PrintSpy.Data;

namespace printspy.storage.hardware
{
	public class BillingFetcher
	{
		public DataSet fetch(OleDbConnection connection, OleDbTransaction transaction, DateTime begin, DateTime end, bool useAlternativePrinter, bool useHistory, string whereClause)
		{
			QuerySummary query = new QuerySummary(whereClause, useHistory, true, false, false, true, useAlternativePrinter);
			return Database.FillReport(connection, transaction, "Billing", query.Text, begin, end);
		}
	}
}
