/*
 * The report queries of the console's database: pages per day (QueryJobsByDay) and consumption per
 * user over a date range, narrowed by a filter's where clause, which starts with AND or is empty.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Console.Queries;

namespace Console.Data
{
	public partial class Database
	{
		public DataSet GetJobsByDay(DateTime dtBegin, DateTime dtEnd, string sWhereClause)
		{
			return FillReport(Connection, Transaction, "JobsByDay",
				new QueryJobsByDay(new PostgreSqlDialect(), sWhereClause).Text, dtBegin, dtEnd);
		}

		/// <summary>
		/// Pages and cost per user; the tables are named as in QueryJobsByDay, where the filters point.
		/// </summary>
		public DataSet GetConsumptionHistory(DateTime dtBegin, DateTime dtEnd, string sWhereClause)
		{
			return FillReport(Connection, Transaction, "Consumption",
				"SELECT ContainerUser.nmContainer, tblUser.nmUser, SUM(JobHistory.nuPages * JobHistory.nuCopies) AS nuPages, SUM(JobHistory.vlJobCost) AS vlJobCost"
				+ " FROM (((tblUser INNER JOIN JobHistory ON tblUser.idUser = JobHistory.idUser) INNER JOIN Printer ON JobHistory.idPrinter = Printer.idPrinter)"
				+ " INNER JOIN tblContainer ContainerPrinter ON ContainerPrinter.idContainer = Printer.idContainer) INNER JOIN tblContainer ContainerUser ON tblUser.idContainer = ContainerUser.idContainer"
				+ " WHERE JobHistory.stAllowed = 1 AND JobHistory.dtStart BETWEEN ? AND ? " + sWhereClause
				+ " GROUP BY ContainerUser.nmContainer, tblUser.nmUser ORDER BY ContainerUser.nmContainer, tblUser.nmUser", dtBegin, dtEnd);
		}

		/// <summary>
		/// Fills the table sTable with the rows of sSql, whose two placeholders take dtBegin and dtEnd,
		/// and the table vwImage with the stored images, where the report export adds the logo.
		/// </summary>
		public static DataSet FillReport(OleDbConnection connection, OleDbTransaction transaction, string sTable, string sSql, DateTime dtBegin, DateTime dtEnd)
		{
			DataSet ds = Sql.Fill(new DataSet(), sTable, connection, transaction, sSql, dtBegin, dtEnd);
			return Sql.Fill(ds, "vwImage", connection, transaction, "SELECT nImage, bImage FROM vwImage");
		}
	}
}
