/*
 * Stand-in for System.Data.OleDb: a command whose text uses OLE DB's positional ? placeholders.
 * Before it runs, each ? outside quoted text becomes a numbered Npgsql parameter, bound in order.
 */
using System.Data;
using System.Data.Common;
using System.Text;
using Npgsql;

namespace System.Data.OleDb
{
	public sealed class OleDbCommand : DbCommand
	{
		private OleDbConnection connection;
		private OleDbTransaction transaction;
		private OleDbParameterCollection parameters = new OleDbParameterCollection();

		public OleDbCommand()
		{
			CommandText = "";
		}

		public OleDbCommand(string cmdText) : this(cmdText, null, null)
		{
		}

		public OleDbCommand(string cmdText, OleDbConnection connection) : this(cmdText, connection, null)
		{
		}

		public OleDbCommand(string cmdText, OleDbConnection connection, OleDbTransaction transaction)
		{
			CommandText = cmdText;
			this.connection = connection;
			this.transaction = transaction;
		}

		public override string CommandText { get; set; }
		public override int CommandTimeout { get; set; }
		public override CommandType CommandType { get; set; }
		public override bool DesignTimeVisible { get; set; }
		public override UpdateRowSource UpdatedRowSource { get; set; }

		public new OleDbConnection Connection
		{
			get { return connection; }
			set { connection = value; }
		}

		protected override DbConnection DbConnection
		{
			get { return connection; }
			set { connection = (OleDbConnection)value; }
		}

		public new OleDbTransaction Transaction
		{
			get { return transaction; }
			set { transaction = value; }
		}

		protected override DbTransaction DbTransaction
		{
			get { return transaction; }
			set { transaction = (OleDbTransaction)value; }
		}

		public new OleDbParameterCollection Parameters
		{
			get { return parameters; }
		}

		protected override DbParameterCollection DbParameterCollection
		{
			get { return parameters; }
		}

		/// <summary>
		/// Empty in this stub, whereas the OleDb command asks the provider to cancel the running
		/// command.
		/// </summary>
		public override void Cancel()
		{
		}

		/// <summary>
		/// Empty in this stub, whereas the OleDb command prepares the command on the data source.
		/// </summary>
		public override void Prepare()
		{
		}

		protected override DbParameter CreateDbParameter()
		{
			return new OleDbParameter();
		}

		public override int ExecuteNonQuery()
		{
			using (NpgsqlCommand cmd = Translate())
				return cmd.ExecuteNonQuery();
		}

		public override object ExecuteScalar()
		{
			using (NpgsqlCommand cmd = Translate())
				return cmd.ExecuteScalar();
		}

		protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
		{
			return Translate().ExecuteReader(behavior);
		}

		/// <summary>
		/// Builds the Npgsql command: ? outside '...' and "..." becomes @p0, @p1, ... and takes
		/// the value and type of the parameter at that position.
		/// </summary>
		private NpgsqlCommand Translate()
		{
			StringBuilder sql = new StringBuilder();
			char quote = '\0';
			int n = 0;
			foreach (char c in CommandText)
			{
				if (quote != '\0')
				{
					if (c == quote)
						quote = '\0';
				}
				else if (c == '\'' || c == '"')
					quote = c;
				else if (c == '?')
				{
					sql.Append("@p" + n++);
					continue;
				}
				sql.Append(c);
			}
			NpgsqlCommand cmd = new NpgsqlCommand(sql.ToString(), connection.inner);
			if (transaction != null)
				cmd.Transaction = transaction.inner;
			// This stub's timeout starts at 0, which keeps Npgsql's own timeout, whereas OleDb
			// starts at 30 seconds and takes 0 as no limit.
			if (CommandTimeout > 0)
				cmd.CommandTimeout = CommandTimeout;
			for (int i = 0; i < n && i < parameters.Count; i++)
			{
				OleDbParameter p = parameters[i];
				NpgsqlParameter np = new NpgsqlParameter("p" + i, p.Value ?? DBNull.Value);
				if (p.typeSet)
					np.DbType = p.DbType;
				cmd.Parameters.Add(np);
			}
			return cmd;
		}
	}
}
