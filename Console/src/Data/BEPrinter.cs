/*
 * The printers of table Printer: all of them for the printer list, a chosen few for the properties
 * dialog, and Save, which writes a row's editable columns back (or inserts a row still without id).
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;

namespace Console.Data
{
	public class BEPrinter
	{
		/// <summary>
		/// The columns that the properties dialog edits.
		/// </summary>
		private static readonly string[] editable = {
			"nmPrinter", "nmWindows", "stKeepJobHistory", "stEnforceQuota", "stHold", "stRoundDuplex",
			"stAccountCopy", "stUnrecLangAsText", "stHandleEMFCopies", "vlCostPerPage", "vlColorPercent",
			"vlDuplexPercent", "dsLogPath", "idAccount", "stArchive", "stWatermark", "nmSnmpCommunity",
			"stSnmpEnabled", "stCheckCounter", "stAccountHoldWhenPrinted" };

		private OleDbConnection connection;
		private OleDbTransaction transaction;

		public BEPrinter(OleDbConnection connection, OleDbTransaction transaction)
		{
			this.connection = connection;
			this.transaction = transaction;
		}

		public DataTable GetAll()
		{
			return Sql.Table(connection, transaction, "SELECT * FROM Printer ORDER BY nmPrinter");
		}

		public DataTable GetByIds(int[] ids)
		{
			object[] values = new object[ids.Length];
			ids.CopyTo(values, 0);
			return Sql.Table(connection, transaction, "SELECT * FROM Printer WHERE idPrinter IN (" + Sql.Marks(ids.Length) + ")", values);
		}

		public void Save(DataRow row)
		{
			// Each value goes with the type of its column, which the row holds already.
			ArrayList values = new ArrayList();
			foreach (string column in editable)
				values.Add(row[column]);
			if (row["idPrinter"] == DBNull.Value)
			{
				row["idPrinter"] = Sql.Command(connection, transaction, "INSERT INTO Printer (" + String.Join(", ", editable) + ") VALUES ("
					+ Sql.Marks(editable.Length) + ") RETURNING idPrinter", values.ToArray()).ExecuteScalar();
			}
			else
			{
				values.Add(row["idPrinter"]);
				Sql.Command(connection, transaction, "UPDATE Printer SET " + String.Join(" = ?, ", editable) + " = ? WHERE idPrinter = ?", values.ToArray()).ExecuteNonQuery();
			}
			row.AcceptChanges();
		}
	}
}
