/*
 * The containers of the network (domain or workgroup, servers, stations, clients, proxies), rows of
 * tblContainer told apart by idType.
 */
using System;
using System.Data.OleDb;

namespace Console.Data
{
	public class BEContainer
	{
		public enum ContainerType
		{
			Domain = 1,
			Server = 2,
			Station = 3,
			Client = 4,
			Proxy = 5
		}

		private OleDbConnection connection;
		private OleDbTransaction transaction;

		public BEContainer(OleDbConnection connection, OleDbTransaction transaction)
		{
			this.connection = connection;
			this.transaction = transaction;
		}

		public DSContainer Get(ContainerType type)
		{
			return Sql.Fill(new DSContainer(), "tblContainer", connection, transaction,
				"SELECT * FROM tblContainer WHERE idType = ? ORDER BY nmContainer", (int)type);
		}

		public bool Exists(ContainerType type)
		{
			return Convert.ToInt32(Sql.Command(connection, transaction,
				"SELECT COUNT(*) FROM tblContainer WHERE idType = ?", (int)type).ExecuteScalar()) > 0;
		}

		/// <summary>
		/// The server registered last, or null when there is none.
		/// </summary>
		public DSContainer.tblContainerRow getServer()
		{
			DSContainer ds = Sql.Fill(new DSContainer(), "tblContainer", connection, transaction,
				"SELECT * FROM tblContainer WHERE idType = ? ORDER BY idContainer DESC LIMIT 1", (int)ContainerType.Server);
			return ds.tblContainer.Count > 0 ? ds.tblContainer[0] : null;
		}

		/// <summary>
		/// The container of that name and type; when bCreate is set and there is none, it is added.
		/// </summary>
		internal DSContainer Get(string name, ContainerType type, bool bCreate)
		{
			string sql = "SELECT * FROM tblContainer WHERE nmContainer = ? AND idType = ?";
			DSContainer ds = Sql.Fill(new DSContainer(), "tblContainer", connection, transaction, sql, name, (int)type);
			if (ds.tblContainer.Count == 0 && bCreate)
			{
				Sql.Command(connection, transaction, "INSERT INTO tblContainer (nmContainer, idType, dtRegistry) VALUES (?, ?, ?)",
					name, (int)type, DateTime.Now).ExecuteNonQuery();
				Sql.Fill(ds, "tblContainer", connection, transaction, sql, name, (int)type);
			}
			return ds;
		}
	}
}
