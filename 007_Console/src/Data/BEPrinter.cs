/*
 * The printers of table Printer: all of them for the printer list, a chosen few for the properties
 * dialog, and Save, which writes a row's editable columns back (or inserts a row still without id).
 */
using System;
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
			return Fill(new OleDbCommand("SELECT * FROM Printer ORDER BY nmPrinter", connection, transaction));
		}

		public DataTable GetByIds(int[] ids)
		{
			string[] marks = new string[ids.Length];
			OleDbCommand cmd = new OleDbCommand("", connection, transaction);
			for (int i = 0; i < ids.Length; i++)
			{
				marks[i] = "?";
				cmd.Parameters.Add(new OleDbParameter("idPrinter", OleDbType.Integer)).Value = ids[i];
			}
			cmd.CommandText = "SELECT * FROM Printer WHERE idPrinter IN (" + String.Join(", ", marks) + ")";
			return Fill(cmd);
		}

		private DataTable Fill(OleDbCommand cmd)
		{
			DataTable table = new DataTable("Printer");
			new OleDbDataAdapter(cmd).Fill(table);
			return table;
		}

		public void Save(DataRow row)
		{
			OleDbCommand cmd = new OleDbCommand("", connection, transaction);
			// Each value goes with the type of its column, which the row holds already.
			foreach (string column in editable)
				cmd.Parameters.Add(new OleDbParameter()).Value = row[column];
			if (row["idPrinter"] == DBNull.Value)
			{
				string[] marks = new string[editable.Length];
				for (int i = 0; i < marks.Length; i++)
					marks[i] = "?";
				cmd.CommandText = "INSERT INTO Printer (" + String.Join(", ", editable) + ") VALUES (" + String.Join(", ", marks) + ") RETURNING idPrinter";
				row["idPrinter"] = cmd.ExecuteScalar();
			}
			else
			{
				cmd.CommandText = "UPDATE Printer SET " + String.Join(" = ?, ", editable) + " = ? WHERE idPrinter = ?";
				cmd.Parameters.Add(new OleDbParameter("idPrinter", OleDbType.Integer)).Value = row["idPrinter"];
				cmd.ExecuteNonQuery();
			}
			row.AcceptChanges();
		}
	}
}
