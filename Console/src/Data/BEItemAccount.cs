/*
 * The item accounts of tblItemAccount.
 */
using System;
using System.Data.OleDb;

namespace Console.Data
{
	public class BEItemAccount
	{
		private OleDbConnection connection;
		private OleDbTransaction transaction;

		public BEItemAccount(OleDbConnection connection, OleDbTransaction transaction)
		{
			this.connection = connection;
			this.transaction = transaction;
		}

		/// <summary>
		/// The item accounts whose description starts with filter; "" gives them all.
		/// </summary>
		public DSItemAccount Get(string filter)
		{
			return Sql.Fill(new DSItemAccount(), "tblItemAccount", connection, transaction,
				"SELECT * FROM tblItemAccount WHERE dsItem LIKE ? ORDER BY dsItem", filter + "%");
		}
	}
}
