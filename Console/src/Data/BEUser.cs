/*
 * The users stored in tblUser, each in a container (a server, domain or workgroup). Lookups fill a
 * DSUser; Set writes a DSUser's added, changed and deleted rows, leaving an audit trail of quota
 * and balance changes.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using Nordanix.Data;
using Print_Spy_Mail;

namespace Console.Data
{
	public class BEUser
	{
		private const string sByContainer = "SELECT u.* FROM tblUser u INNER JOIN tblContainer c ON c.idContainer = u.idContainer WHERE c.nmContainer = ? ";
		private OleDbConnection connection;
		private OleDbTransaction transaction;

		public BEUser(OleDbConnection connection) : this(connection, null)
		{
		}

		public BEUser(OleDbConnection connection, OleDbTransaction transaction)
		{
			this.connection = connection;
			this.transaction = transaction;
		}

		private DSUser Fill(DSUser ds, string sql, params object[] values)
		{
			return Sql.Fill(ds, "tblUser", connection, transaction, sql, values);
		}

		public DSUser Get(string container)
		{
			return Fill(new DSUser(), sByContainer + "ORDER BY u.nmUser", container);
		}

		public DSUser fetchActiveByContainer(string container)
		{
			return Fill(new DSUser(), sByContainer + "AND COALESCE(u.stActive, 1) = 1 ORDER BY u.nmUser", container);
		}

		/// <summary>
		/// Adds to result the users of the container whose logins are given, case ignored, asking
		/// for at most 500 logins at a time.
		/// </summary>
		public void findUsers(int idContainer, string[] logins, DSUser result)
		{
			for (int first = 0; first < logins.Length; first += 500)
			{
				int n = Math.Min(500, logins.Length - first);
				object[] values = new object[n + 1];
				values[0] = idContainer;
				for (int i = 0; i < n; i++)
					values[i + 1] = logins[first + i].ToLower();
				Fill(result, "SELECT * FROM tblUser WHERE idContainer = ? AND LOWER(nmUser) IN (" + Sql.Marks(n) + ")", values);
			}
		}

		public DSUser GetByName(string name, int idContainer)
		{
			return Fill(new DSUser(), "SELECT * FROM tblUser WHERE LOWER(nmUser) = LOWER(?) AND idContainer = ?", name, idContainer);
		}

		public DSUser.tblUserRow GetNew(DSUser.tblUserDataTable table)
		{
			DSUser.tblUserRow row = table.NewtblUserRow();
			row.stActive = 1;
			return row;
		}

		/// <summary>
		/// Every user, each marked (stSelected 1) when linked to the account.
		/// </summary>
		public DSUserContainer GetByAccount(string idAccount)
		{
			return Sql.Fill(new DSUserContainer(), "tblUserContainer", connection, transaction,
				"SELECT u.idUser, u.nmUser, c.nmContainer, CASE WHEN ua.idUser IS NULL THEN 0 ELSE 1 END AS stSelected "
				+ "FROM (tblUser u INNER JOIN tblContainer c ON c.idContainer = u.idContainer) "
				+ "LEFT JOIN tblUserAccount ua ON ua.idUser = u.idUser AND ua.idAccount = ? ORDER BY u.nmUser",
				string.IsNullOrEmpty(idAccount) ? 0 : Convert.ToInt32(idAccount));
		}

		/// <summary>
		/// The users who have charged jobs to the item account.
		/// </summary>
		public DSUser GetByItemAccount(string idItemAccount)
		{
			return Fill(new DSUser(), "SELECT * FROM tblUser WHERE idUser IN (SELECT idUser FROM JobHistory WHERE idItemAccount = ?)",
				Convert.ToInt32(idItemAccount));
		}

		/// <summary>
		/// The number of users of the container of that name and type.
		/// </summary>
		public int Count(string container, int idType)
		{
			return Convert.ToInt32(Sql.Command(connection, transaction,
				"SELECT COUNT(*) FROM tblUser u INNER JOIN tblContainer c ON c.idContainer = u.idContainer WHERE c.nmContainer = ? AND c.idType = ?",
				container, idType).ExecuteScalar());
		}

		/// <summary>
		/// The users of the server that are linked to a printer user (a copier's account).
		/// </summary>
		public DSUser GetCopier(string server)
		{
			return Fill(new DSUser(), sByContainer + "AND u.idPrinterUser IS NOT NULL ORDER BY u.nmUser", server);
		}

		public DSUser getByIdPrinterUser(string idPrinterUser)
		{
			return Fill(new DSUser(), "SELECT * FROM tblUser WHERE idPrinterUser = ?", Convert.ToInt32(idPrinterUser));
		}

		public void unSetIdPrinterUser(int idPrinterUser)
		{
			Sql.Command(connection, transaction, "UPDATE tblUser SET idPrinterUser = NULL WHERE idPrinterUser = ?", idPrinterUser).ExecuteNonQuery();
		}

		public void Set(DSUser ds, OleDbTransaction transaction)
		{
			string[] columns = { "nmUser", "idContainer", "dsUDN", "stActive", "vlQuota", "vlBalance", "dtBalanceUpdate", "stAllowColor", "stAllowSimplex", "stConfirmPrint", "idPrinterUser" };
			OleDbDataAdapter adapter = new OleDbDataAdapter();
			adapter.InsertCommand = SaveCommand("INSERT INTO tblUser (" + string.Join(", ", columns) + ") VALUES (" + Sql.Marks(columns.Length) + ")", columns, transaction);
			adapter.UpdateCommand = SaveCommand("UPDATE tblUser SET " + string.Join(" = ?, ", columns) + " = ? WHERE idUser = ?", columns, transaction);
			adapter.UpdateCommand.Parameters.Add(new OleDbParameter("idUser", OleDbType.Integer, 0, "idUser"));
			adapter.DeleteCommand = SaveCommand("DELETE FROM tblUser WHERE idUser = ?", new string[0], transaction);
			OleDbParameter key = adapter.DeleteCommand.Parameters.Add(new OleDbParameter("idUser", OleDbType.Integer, 0, "idUser"));
			key.SourceVersion = DataRowVersion.Original;
			NordanixSaver saver = new NordanixSaver();
			foreach (DSUser.tblUserRow row in new ArrayList(ds.tblUser.Rows))
			{
				bool added = row.RowState == DataRowState.Added;
				QuotaAuditor.audit(connection, transaction, (short)BEAudit.Tables.tblUser, (short)BEAudit.tblUserFields.vlQuota,
					(short)BEAudit.tblUserFields.vlBalance, row, row.RowState == DataRowState.Deleted ? "" : row.nmUser, DateTime.Now, 0);
				saver.Save(row, adapter);
				if (added)
					row.idUser = Sql.LastId(connection, transaction);
			}
		}

		private OleDbCommand SaveCommand(string text, string[] columns, OleDbTransaction transaction)
		{
			OleDbCommand cmd = new OleDbCommand(text, connection, transaction);
			foreach (string column in columns)
				cmd.Parameters.Add(new OleDbParameter(column, OleDbType.VarWChar, 0, column)).ResetDbType();
			return cmd;
		}
	}
}
