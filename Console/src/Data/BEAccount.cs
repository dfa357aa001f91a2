/*
 * The billing accounts of tblAccount and the users linked to each one (tblUserAccount).
 */
using System;
using System.Data.OleDb;

namespace Console.Data
{
	public class BEAccount
	{
		private const string sSelect = "SELECT idAccount, nmAccount, UPPER(nmAccount) AS nmAccountUpper, vlQuota, vlBalance, dtBalanceUpdate, stActive FROM tblAccount ";
		private OleDbConnection connection;
		private OleDbTransaction transaction;

		public BEAccount(OleDbConnection connection, OleDbTransaction transaction)
		{
			this.connection = connection;
			this.transaction = transaction;
		}

		public DSAccount Get()
		{
			return Sql.Fill(new DSAccount(), "tblAccount", connection, transaction, sSelect + "ORDER BY nmAccount");
		}

		public DSAccount GetActive()
		{
			return Sql.Fill(new DSAccount(), "tblAccount", connection, transaction, sSelect + "WHERE COALESCE(stActive, 1) = 1 ORDER BY nmAccount");
		}

		/// <summary>
		/// Links the account to the users marked in the container (stSelected 1) and to no others.
		/// </summary>
		public void Save(DSUserContainer users, string idAccount)
		{
			int id = Convert.ToInt32(idAccount);
			Sql.Command(connection, transaction, "DELETE FROM tblUserAccount WHERE idAccount = ?", id).ExecuteNonQuery();
			foreach (DSUserContainer.tblUserContainerRow row in users.tblUserContainer.Rows)
			{
				if (row.stSelected == 1)
					Sql.Command(connection, transaction, "INSERT INTO tblUserAccount (idUser, idAccount) VALUES (?, ?)", row.idUser, id).ExecuteNonQuery();
			}
		}
	}
}
