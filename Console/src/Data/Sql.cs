/*
 * Runs the data classes' SQL: ? placeholders take the given values in order, and a query fills
 * the named table of a data set.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace Console.Data
{
	internal class Sql
	{
		public static OleDbCommand Command(OleDbConnection connection, OleDbTransaction transaction, string text, params object[] values)
		{
			OleDbCommand cmd = new OleDbCommand(text, connection, transaction);
			foreach (object value in values)
			{
				OleDbParameter p = new OleDbParameter();
				p.Value = value ?? DBNull.Value;
				cmd.Parameters.Add(p);
			}
			return cmd;
		}

		/// <summary>
		/// n placeholders, for an IN list or a VALUES list: "?, ?, ?".
		/// </summary>
		public static string Marks(int n)
		{
			return "?" + new string(',', n - 1).Replace(",", ", ?");
		}

		public static T Fill<T>(T ds, string table, OleDbConnection connection, OleDbTransaction transaction, string text, params object[] values) where T : DataSet
		{
			new OleDbDataAdapter(Command(connection, transaction, text, values)).Fill(ds, table);
			return ds;
		}

		public static DataTable Table(OleDbConnection connection, OleDbTransaction transaction, string text, params object[] values)
		{
			DataTable table = new DataTable();
			new OleDbDataAdapter(Command(connection, transaction, text, values)).Fill(table);
			return table;
		}

		/// <summary>
		/// The key that the last insert of this session gave.
		/// </summary>
		public static int LastId(OleDbConnection connection, OleDbTransaction transaction)
		{
			return Convert.ToInt32(Command(connection, transaction, "SELECT lastval()").ExecuteScalar());
		}
	}
}
