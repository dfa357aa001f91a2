extern alias console;
using System;
using System.Data;
using System.Windows.Forms;
using Console.Data;
using LicenseUI;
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
			adapter.DeleteCommand.Parameters[0].SourceVersion = DataRowVersion.Original;
			DataSet ds = new DataSet();
			adapter.Fill(ds, "t");
			DataTable t = ds.Tables["t"];
			t.Rows[0]["nmItem"] = "A";
			t.Rows[1].Delete();
			t.Rows.Add(null, "d");

			Assert.Equal(3, new NordanixSaver().Save(ds, adapter));
			Assert.Equal("A,c,d", Db.Exec("SELECT string_agg(dsItem, ',' ORDER BY dsItem COLLATE \"C\") FROM tblItemAccount"));

			// A failing command leaves its message on the row and is thrown on.
			ds.AcceptChanges();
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
			new BEClient(Global.data.Connection).demote(2);
			Assert.Equal("PC1 4,PC2 3", Db.Exec("SELECT string_agg(nmContainer || ' ' || idType, ',' ORDER BY nmContainer) FROM tblContainer"));
		}
	}

	public class UCLicenseTests
	{
		[Fact]
		public void Open_GivesTheLicenceLine_OrThrowsItsMessage()
		{
			using (UCLicense license = new UCLicense())
			{
				license.textRegisterTo.Text = "  acme ";
				license.dtpStart.Value = new DateTime(2026, 3, 1);
				license.nUdClients.Value = 5;
				license.nUdProxies.Value = 2;
				license.nUdWorkstation.Value = 10;
				license.nUdSupport.Value = 12;
				license.nUdDuration.Value = 3;
				license.radioDefinite.Checked = true;
				Assert.Equal("0;ACME;5;2;10;0;20260301;12", license.Open());
				license.radioTemporary.Checked = true;
				Assert.Equal("1;ACME;5;2;10;0;20260301;3", license.Open());
				license.initLite();
				Assert.False(license.nUdClients.Visible);

				license.dtpStart.Value = new DateTime(1900, 1, 1);
				Assert.Equal("Informe a data de início da licença.", Assert.Throws<ApplicationException>(() => license.Open()).Message);
				license.textRegisterTo.Text = "   ";
				Assert.Equal("Informe o nome do licenciado.", Assert.Throws<ApplicationException>(() => license.Open()).Message);
			}
		}

		[Fact]
		public void KeyFilter_LetsLettersDigitsAndBackspaceThrough()
		{
			using (UCLicense license = new UCLicense())
			{
				var down = typeof(UCLicense).GetMethod("textRegisterTo_KeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
				var press = typeof(UCLicense).GetMethod("textRegisterTo_KeyPress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
				foreach (Keys key in new[] { Keys.A, Keys.Z, Keys.D0, Keys.NumPad9, Keys.Back, Keys.Space, Keys.OemPeriod, Keys.Subtract })
				{
					KeyPressEventArgs e = new KeyPressEventArgs('x');
					down.Invoke(license, new object[] { license.textRegisterTo, new KeyEventArgs(key) });
					press.Invoke(license, new object[] { license.textRegisterTo, e });
					Assert.Equal(key == Keys.Space || key == Keys.OemPeriod || key == Keys.Subtract, e.Handled);
				}
			}
		}
	}
}
