/*
 * The console's open database: one OLE DB connection and the transaction the data classes run
 * under, reached as Global.data.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using Nordanix.Data;

namespace Console.Data
{
	public partial class Database
	{
		public OleDbConnection Connection;
		/// <summary>
		/// The constructor leaves this null, and the helpers below pass whatever value it holds at
		/// the moment they are called, so commands run without a transaction until one is assigned
		/// here.
		/// </summary>
		public OleDbTransaction Transaction;

		/// <summary>
		/// The connection opens at once, so a bad connection string or an unreachable server throws
		/// from the constructor.
		/// </summary>
		public Database(string connectionString)
		{
			Connection = new OleDbConnection(connectionString);
			Connection.Open();
		}

		public BEConfiguration createConfiguration()
		{
			return new BEConfiguration(Connection, Transaction);
		}

		public DSContainer GetContainer(string name, BEContainer.ContainerType type, bool bCreate)
		{
			return new BEContainer(Connection, Transaction).Get(name, type, bCreate);
		}

		public DSUser GetUsers(string container)
		{
			return new BEUser(Connection, Transaction).Get(container);
		}

		/// <summary>
		/// Writes the accounts' added, changed and deleted rows; an added row gets its new key.
		/// </summary>
		public void Save(DSAccount ds, NumberFormatInfo nfi)
		{
			OleDbDataAdapter adapter = new OleDbDataAdapter();
			adapter.InsertCommand = new OleDbCommand("INSERT INTO tblAccount (nmAccount, vlQuota, vlBalance, dtBalanceUpdate, stActive) VALUES (?, ?, ?, ?, ?)", Connection, Transaction);
			adapter.UpdateCommand = new OleDbCommand("UPDATE tblAccount SET nmAccount = ?, vlQuota = ?, vlBalance = ?, dtBalanceUpdate = ?, stActive = ? WHERE idAccount = ?", Connection, Transaction);
			adapter.DeleteCommand = new OleDbCommand("DELETE FROM tblAccount WHERE idAccount = ?", Connection, Transaction);
			// Insert and update share the five value parameters in the same order, because their
			// placeholders are filled by position.
			foreach (OleDbCommand cmd in new OleDbCommand[] { adapter.InsertCommand, adapter.UpdateCommand })
			{
				cmd.Parameters.Add(new OleDbParameter("nmAccount", OleDbType.VarWChar, 255, "nmAccount"));
				cmd.Parameters.Add(new OleDbParameter("vlQuota", OleDbType.Decimal, 0, "vlQuota"));
				cmd.Parameters.Add(new OleDbParameter("vlBalance", OleDbType.Decimal, 0, "vlBalance"));
				cmd.Parameters.Add(new OleDbParameter("dtBalanceUpdate", OleDbType.Date, 0, "dtBalanceUpdate"));
				cmd.Parameters.Add(new OleDbParameter("stActive", OleDbType.Integer, 0, "stActive"));
			}
			// Added last because idAccount is the final placeholder, the one in the WHERE clause.
			adapter.UpdateCommand.Parameters.Add(new OleDbParameter("idAccount", OleDbType.Integer, 0, "idAccount"));
			// A deleted row holds only its original values, so the key must be read from that
			// version.
			adapter.DeleteCommand.Parameters.Add(new OleDbParameter("idAccount", OleDbType.Integer, 0, "idAccount")).SourceVersion = DataRowVersion.Original;
			NordanixSaver saver = new NordanixSaver();
			// The loop walks a copy of the rows, so rows that leave the table while being saved do
			// not disturb it.
			foreach (DSAccount.tblAccountRow row in new System.Collections.ArrayList(ds.tblAccount.Rows))
			{
				// The state is read before saving. The key is then fetched with lastval(), which
				// gives the key of the session's latest insert, so it has to come right after this
				// row's insert.
				bool added = row.RowState == DataRowState.Added;
				saver.Save(row, adapter);
				if (added)
					row.idAccount = Sql.LastId(Connection, Transaction);
			}
		}

		/// <summary>
		/// A fresh BEConfiguration is made on each call, so it uses the Transaction of that moment;
		/// an unset parameter gives "".
		/// </summary>
		public string GetParameterValue(BEConfiguration.Parameters p)
		{
			return createConfiguration().Get(p);
		}
	}
}
