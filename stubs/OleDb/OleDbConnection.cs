/*
 * Stand-in for System.Data.OleDb (Mono's own throws NotImplementedException): an OLE DB-named
 * connection that hands on to Npgsql. The connection string keeps its Provider keyword, which
 * Provider reports; the other keywords go to PostgreSQL.
 */
using System.Data;
using System.Data.Common;
using Npgsql;

namespace System.Data.OleDb
{
	/// <summary>
	/// ConnectionTimeout is not overridden here, so it gives DbConnection's default whatever
	/// timeout the string names, unlike System.Data.OleDb, which reads it from the connection
	/// string.
	/// </summary>
	public sealed class OleDbConnection : DbConnection
	{
		private string connectionString = "";
		private string provider = "";
		internal NpgsqlConnection inner = new NpgsqlConnection();

		public OleDbConnection()
		{
		}

		public OleDbConnection(string connectionString)
		{
			ConnectionString = connectionString;
		}

		public string Provider
		{
			get { return provider; }
		}

		public override string ConnectionString
		{
			get { return connectionString; }
			set
			{
				connectionString = value ?? "";
				DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
				builder.ConnectionString = connectionString;
				object p;
				provider = builder.TryGetValue("Provider", out p) ? p.ToString() : "";
				builder.Remove("Provider");
				inner.ConnectionString = builder.ConnectionString;
			}
		}

		/// <summary>
		/// Database, DataSource and ServerVersion come from Npgsql and describe the PostgreSQL
		/// server, not an OLE DB provider as in System.Data.OleDb.
		/// </summary>
		public override string Database { get { return inner.Database; } }
		public override string DataSource { get { return inner.DataSource; } }
		public override string ServerVersion { get { return inner.ServerVersion; } }
		public override ConnectionState State { get { return inner.State; } }

		public override void ChangeDatabase(string databaseName)
		{
			inner.ChangeDatabase(databaseName);
		}

		public override void Open()
		{
			inner.Open();
		}

		public override void Close()
		{
			inner.Close();
		}

		public new OleDbTransaction BeginTransaction()
		{
			return new OleDbTransaction(this, inner.BeginTransaction());
		}

		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
		{
			return new OleDbTransaction(this, inner.BeginTransaction(isolationLevel));
		}

		protected override DbCommand CreateDbCommand()
		{
			return new OleDbCommand("", this);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				inner.Dispose();
			base.Dispose(disposing);
		}
	}

	public sealed class OleDbTransaction : DbTransaction
	{
		private OleDbConnection connection;
		internal NpgsqlTransaction inner;

		internal OleDbTransaction(OleDbConnection connection, NpgsqlTransaction inner)
		{
			this.connection = connection;
			this.inner = inner;
		}

		public new OleDbConnection Connection { get { return connection; } }
		protected override DbConnection DbConnection { get { return connection; } }
		public override IsolationLevel IsolationLevel { get { return inner.IsolationLevel; } }

		public override void Commit()
		{
			inner.Commit();
		}

		public override void Rollback()
		{
			inner.Rollback();
		}
	}
}
