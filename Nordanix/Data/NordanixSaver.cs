/*
 * Saves changes by walking a data set's tables and then their rows, running the adapter's insert,
 * delete or update command according to each row's state. Each command's parameters are filled
 * from the row before it runs. Affected-row counts are summed, and a negative count stops the walk
 * and is returned. After a successful insert with IdColumn set, the new key is read back over the
 * same connection.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace Nordanix.Data
{
	public class NordanixSaver
	{
		protected const string sAccessProvider = "MICROSOFT.JET.OLEDB";
		protected const string sMSSQLProvider  = "SQLOLEDB";
		protected const string sOracleProvider  = "ORAOLEDB.ORACLE";
		protected const string sMSOracleProvider  = "MSDAORA";

		/// <summary>
		/// When empty or null, inserted rows get no key read back.
		/// </summary>
		public string IdColumn;

		public NordanixSaver()
		{
			IdColumn = "";
		}

		public int Save(DataSet ds, OleDbDataAdapter odda)
		{
			int lSaved = 0;
			int r = 0; 

			foreach(DataTable dt in ds.Tables)
			{
				r = Save(dt, odda);
				if(r < 0)
					return r;
				lSaved += r;
			}
			return lSaved;
		}

		public int Save(DataTable t, OleDbDataAdapter odda)
		{
			int rsv;
			int lSaved=0;
			foreach(DataRow r in t.Rows)
			{
				rsv = Save(r, odda);
				if (rsv < 0)
					return rsv;
				lSaved += rsv;
			}
			return lSaved;
		}

		public int Save(DataRow r, OleDbDataAdapter odda)
		{
			OleDbCommand cmd;
			switch(r.RowState)
			{
				case DataRowState.Added:    cmd = odda.InsertCommand; break;
				case DataRowState.Deleted:  cmd = odda.DeleteCommand; break;
				case DataRowState.Modified: cmd = odda.UpdateCommand; break;
				// Unchanged and Detached rows are skipped with a count of 0.
				default
					: return 0;
			}

			int result = Save(r, cmd);
			// If no row was affected, the key lookup is skipped.
			if(result <= 0)
				return result;

			if(r.RowState == DataRowState.Added && IdColumn != "" && IdColumn != null) 
			{
				LoadId(r, odda);
			}
  
			return result;
		}

		public int Save(DataRow r, OleDbCommand cmd)
		{
			try
			{
				foreach(OleDbParameter param in cmd.Parameters)
				{
					// Deleted rows can only be read through their Original version, so delete
					// parameters need that SourceVersion.
					param.Value = r[param.SourceColumn, param.SourceVersion];
				}
				return cmd.ExecuteNonQuery();
			}
			catch(Exception e)
			{
				// The message stays on the row, and the rethrow means callers see the exception
				// rather than a count.
				r.RowError = e.Message;
				throw;
			}
		}

		public void LoadId(DataRow r, OleDbDataAdapter odda)
		{
			OleDbCommand cmd = odda.InsertCommand;
			string sql;			
			if(IsSQLServer(cmd.Connection)||IsJet(cmd.Connection))
			{
				sql = "SELECT @@IDENTITY";
			}
			else if(IsOracle(cmd.Connection))
			{
				// For a table named ORDERS, this reads ORDERS_SEQ.CURRVAL.
				sql = String.Format("SELECT {0}_SEQ.CURRVAL FROM dual", r.Table.TableName);
			}
			else 
			{
				return;
			}
			// Reusing the insert's connection and transaction keeps @@IDENTITY and CURRVAL in the
			// same session as the insert.
			OleDbCommand cmdGetIdentity = new OleDbCommand(sql, cmd.Connection, cmd.Transaction);
			r[IdColumn] = cmdGetIdentity.ExecuteScalar();
		}

		public static bool IsOracle(OleDbConnection aCn)
		{
			// Upper-casing makes the prefix match case-insensitive, so "sqloledb.1" is detected as
			// SQL Server.
			string provider = aCn.Provider.ToUpper();
			return provider.StartsWith(sMSOracleProvider)||provider.StartsWith(sOracleProvider);
		}

		public static bool IsSQLServer(OleDbConnection aCn)
		{
			string provider = aCn.Provider.ToUpper();
			return provider.StartsWith(sMSSQLProvider);
		}

		public static bool IsJet(OleDbConnection aCn)
		{
			string provider = aCn.Provider.ToUpper();
			return provider.StartsWith(sAccessProvider);
		}

		public static string GetStringConcat(OleDbConnection aCn, string s1, string s2)
		{
			// Oracle joins strings with ||, while the other providers use +.
			if(IsOracle(aCn))
				return s1 + "||" + s2;
			else
				return s1 + "+" + s2;
		}
	}
}
