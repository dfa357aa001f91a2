/*
 * The console's open database: one OLE DB connection and the transaction the data classes run
 * under, reached as Global.data.
 */
using System;
using System.Data.OleDb;

namespace Console.Data
{
	public partial class Database
	{
		public OleDbConnection Connection;
		public OleDbTransaction Transaction;

		public Database(string connectionString)
		{
			Connection = new OleDbConnection(connectionString);
			Connection.Open();
		}

		public BEConfiguration createConfiguration()
		{
			return new BEConfiguration(Connection, Transaction);
		}

		public string GetParameterValue(BEConfiguration.Parameters p)
		{
			return createConfiguration().Get(p);
		}
	}
}
