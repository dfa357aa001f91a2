/*
 * Checks NordanixSaver's Save against a data adapter on the test database, then its provider
 * checks and concatenation operator, and BEClient.demote. The Save test builds an adapter with
 * insert, update and delete commands over tblItemAccount, makes one change of each kind and
 * expects all three to run. It then adds a row the database refuses and expects the failure to
 * reach the caller.
 */
extern alias console;
using System;
using System.Data;
using Console.Data;
using Nordanix.Data;
using Xunit;
using OleDbCommand = console::System.Data.OleDb.OleDbCommand;
using OleDbConnection = console::System.Data.OleDb.OleDbConnection;
using OleDbDataAdapter = console::System.Data.OleDb.OleDbDataAdapter;
using OleDbParameter = console::System.Data.OleDb.OleDbParameter;
using OleDbType = console::System.Data.OleDb.OleDbType;

namespace Console.Tests
{
	public class NordanixSaverTests
	{
		/// <summary>
		/// Each parameter is bound to the source column of the same name: nmItem as text, the
		/// others as integers. The names must be given in the order of the ? marks.
		/// </summary>
		static OleDbCommand Cmd(string sql, params string[] columns)
		{
			OleDbCommand cmd = new OleDbCommand(sql, Global.data.Connection);
			foreach (string c in columns)
				cmd.Parameters.Add(new OleDbParameter(c, c == "nmItem" ? OleDbType.VarWChar : OleDbType.Integer, 0, c));
			return cmd;
		}

		[Fact]
		public void Save_RunsTheCommandOfEachRowState()
		{
			Db.Open();
			Db.Exec("INSERT INTO tblItemAccount (dsItem) VALUES ('a'), ('b'), ('c')");
			OleDbDataAdapter adapter = new OleDbDataAdapter("SELECT idItemAccount, dsItem AS nmItem FROM tblItemAccount ORDER BY idItemAccount", Global.data.Connection);
			adapter.InsertCommand = Cmd("INSERT INTO tblItemAccount (dsItem) VALUES (?)", "nmItem");
			adapter.UpdateCommand = Cmd("UPDATE tblItemAccount SET dsItem = ? WHERE idItemAccount = ?", "nmItem", "idItemAccount");
			adapter.DeleteCommand = Cmd("DELETE FROM tblItemAccount WHERE idItemAccount = ?", "idItemAccount");
			// A deleted row has no current version, so the delete must read the original id.
			adapter.DeleteCommand.Parameters[0].SourceVersion = DataRowVersion.Original;
			DataSet ds = new DataSet();
			adapter.Fill(ds, "t");
			DataTable t = ds.Tables["t"];
			// One update (a to A), one delete (b) and one insert (d) make three changed rows.
			t.Rows[0]["nmItem"] = "A";
			t.Rows[1].Delete();
			t.Rows.Add(null, "d");

			// Save returns 3, one for each changed row.
			Assert.Equal(3, new NordanixSaver().Save(ds, adapter));
			// COLLATE "C" sorts by code, so uppercase A comes before c and d.
			Assert.Equal("A,c,d", Db.Exec("SELECT string_agg(dsItem, ',' ORDER BY dsItem COLLATE \"C\") FROM tblItemAccount"));

			// A failing command leaves its message on the row and is thrown on.
			ds.AcceptChanges();
			// This row's dsItem is null, and the test expects its insert to fail.
			DataRow bad = t.Rows.Add(null, null);
			Assert.ThrowsAny<Exception>(() => new NordanixSaver().Save(t, adapter));
			Assert.NotEqual("", bad.RowError);
		}

		[Fact]
		public void ProviderChecks_AndStringConcat()
		{
			OleDbConnection oracle = new OleDbConnection("Provider=OraOLEDB.Oracle.1;Host=x");
			OleDbConnection sql = new OleDbConnection("Provider=sqloledb.1;Host=x");
			OleDbConnection jet = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Host=x");
			Assert.True(NordanixSaver.IsOracle(oracle) && NordanixSaver.IsOracle(new OleDbConnection("Provider=MSDAORA;Host=x")));
			Assert.True(NordanixSaver.IsSQLServer(sql) && !NordanixSaver.IsSQLServer(jet));
			Assert.True(NordanixSaver.IsJet(jet) && !NordanixSaver.IsJet(oracle));
			// A connection whose provider is recognized as Oracle gets ||, and a SQL Server one
			// gets +.
			Assert.Equal("a||b", NordanixSaver.GetStringConcat(oracle, "a", "b"));
			Assert.Equal("a+b", NordanixSaver.GetStringConcat(sql, "a", "b"));
			// The + of the given SQL joins text on the database too.
			Db.Open();
			Assert.Equal("ab", new OleDbCommand("SELECT " + NordanixSaver.GetStringConcat(Global.data.Connection, "'a'", "'b'"), Global.data.Connection).ExecuteScalar());
		}

		[Fact]
		public void Demote_MakesTheClientAStation()
		{
			Db.Open();
			Db.Exec("INSERT INTO tblContainer (nmContainer, idType) VALUES ('PC1', 4), ('PC2', 4)");
			// demote(2) acts on container 2, which is PC2 after the identity restart, while PC1
			// keeps type 4.
			new BEClient(Global.data.Connection).demote(2);
			Assert.Equal("PC1 4,PC2 3", Db.Exec("SELECT string_agg(nmContainer || ' ' || idType, ',' ORDER BY nmContainer) FROM tblContainer"));
		}
	}
}
