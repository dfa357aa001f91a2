/*
 * Tests the data layer straight against the database: Setup seeds two containers and four users,
 * whose ids the tests take as 1 to 4 in insert order, and the tests call the business-entity
 * classes and Database helpers with its connection and transaction, then check the rows that come
 * back. Some fixtures come from TestBEUser's static routines, and the order matters where a
 * routine's effect is checked right after it runs.
 */
extern alias console;
using System;
using System.Data;
using System.Linq;
using Console.Data;
using Console.Data.Test;
using Print_Spy_Mail;
using Xunit;

namespace Console.Tests
{
	public class DataTests
	{
		/// <summary>
		/// Null cells come out as "", since DBNull's ToString is empty.
		/// </summary>
		static string[] Col(DataTable t, string column)
		{
			return t.Rows.Cast<DataRow>().Select(r => r[column].ToString()).ToArray();
		}

		static Database Setup()
		{
			Database db = Db.Open();
			// Container 1 is the server XP, container 2 a workgroup.
			Db.Exec("INSERT INTO tblContainer (nmContainer, idType) VALUES ('XP', 2), ('GRUPO', 1)");
			// sampleuser is active with printer user 1, quota 10 and alternative name Sample;
			// copier has printer user 2; old is inactive; other belongs to the workgroup.
			Db.Exec("INSERT INTO tblUser (nmUser, idContainer, dsUDN, stActive, idPrinterUser, vlQuota) VALUES "
				+ "('sampleuser', 1, 'Sample', 1, 1, 10), ('copier', 1, NULL, 1, 2, NULL), ('old', 1, NULL, 0, NULL, NULL), ('other', 2, NULL, 1, NULL, NULL)");
			return db;
		}

		[Fact]
		public void TestBEUserRoutines_RunAndTheirLookupsAnswer()
		{
			Database db = Setup();
			Db.Exec("INSERT INTO tblAccount (nmAccount) VALUES ('Vendas')");
			Db.Exec("INSERT INTO tblUserAccount VALUES (1, 1)");
			Db.Exec("INSERT INTO tblItemAccount (dsItem) VALUES ('Projeto')");
			Db.Exec("INSERT INTO Printer (nmPrinter, idContainer) VALUES ('hp', 1)");
			// The job gives user 4, other, a use of item account 1, which is what
			// GetByItemAccount("1") finds below.
			Db.Exec("INSERT INTO JobHistory (idUser, idPrinter, idItemAccount, dtStart, nuPages) VALUES (4, 1, 1, now(), 1)");
			// Every static test routine runs except the named five, which are called later just
			// where their effect is checked.
			foreach (var routine in typeof(TestBEUser).GetMethods().Where(m => m.IsStatic && m.Name.StartsWith("test") && m.Name != "testSet1" && m.Name != "testSet2"
				&& m.Name != "testGetByAccount" && m.Name != "testGetByItemAccount" && m.Name != "testUnsetIdPrinterUser"))
				routine.Invoke(null, new object[] { db.Connection, db.Transaction });
			BEUser be = new BEUser(db.Connection, db.Transaction);

			// Get returns the container's users sorted by name and includes the inactive one;
			// fetchActiveByContainer leaves it out.
			Assert.Equal(new[] { "copier", "old", "sampleuser" }, Col(be.Get("XP").tblUser, "nmUser"));
			Assert.Equal(new[] { "copier", "sampleuser" }, Col(be.fetchActiveByContainer("XP").tblUser, "nmUser"));
			Assert.Equal(new[] { "copier", "sampleuser" }, Col(be.GetCopier("XP").tblUser, "nmUser"));
			// XP has type 2; asking with type 1 counts nothing.
			Assert.Equal(3, be.Count("XP", 2));
			Assert.Equal(0, be.Count("XP", 1));
			// The name matches case-insensitively, but the container id must match: sampleuser is
			// not found in container 2.
			Assert.Equal("Sample", be.GetByName("SampleUser", 1).tblUser[0].dsUDN);
			Assert.Empty(be.GetByName("sampleuser", 2).tblUser);
			Assert.Equal("copier", be.getByIdPrinterUser("2").tblUser[0].nmUser);
			DSUser found = new DSUser();
			// Names match case-insensitively within container 1; other lives in container 2 and is
			// not added.
			be.findUsers(1, new[] { "SAMPLEUSER", "old", "other" }, found);
			Assert.Equal(new[] { "old", "sampleuser" }, Col(found.tblUser, "nmUser").OrderBy(n => n));

			TestBEUser.testGetByAccount(db.Connection, db.Transaction);
			DSUserContainer linked = be.GetByAccount("1");
			// Every user comes back, with stSelected 1 only for sampleuser, linked to account 1 by
			// the (1, 1) row inserted above.
			Assert.Equal(new[] { "sampleuser" }, linked.tblUserContainer.Select("stSelected = 1").Select(r => r["nmUser"].ToString()));
			Assert.Equal(4, linked.tblUserContainer.Count);
			Assert.Equal("other", be.GetByItemAccount("1").tblUser[0].nmUser);

			TestBEUser.testUnsetIdPrinterUser(db.Connection, db.Transaction);
			Assert.Empty(be.getByIdPrinterUser("1").tblUser);
		}

		[Fact]
		public void Set_SavesNewChangedAndDeletedUsers()
		{
			Database db = Setup();
			TestBEUser.testSet1(db.Connection, db.Transaction);
			BEUser be = new BEUser(db.Connection, db.Transaction);
			DSUser ds = be.GetByName("sampleuser", 1);
			ds.tblUser[0].dsUDN = "12345";
			DSUser.tblUserRow u = be.GetNew(ds.tblUser);
			u.nmUser = "usery";
			u.idContainer = 1;
			ds.tblUser.AddtblUserRow(u);
			be.Set(ds, null);
			// The new row gets its database id during Set.
			Assert.True(u.idUser > 0);
			Assert.Equal("12345", be.GetByName("sampleuser", 1).tblUser[0].dsUDN);
			// stActive was not set on the new row and is stored as 1.
			Assert.Equal(1, be.GetByName("usery", 1).tblUser[0].stActive);

			// Deleting a row still in the Added state would detach it with no pending delete, so
			// changes are accepted first to make the delete reach the database.
			ds.AcceptChanges();
			u.Delete();
			be.Set(ds, null);
			Assert.Empty(be.GetByName("usery", 1).tblUser);
		}

		[Fact]
		public void Containers_ByTypeHighestServerAndExists()
		{
			Database db = Setup();
			Db.Exec("INSERT INTO tblContainer (nmContainer, idType) VALUES ('SRV2', 2), ('CLI', 4)");
			BEContainer be = new BEContainer(db.Connection, db.Transaction);
			// Only the type-2 containers, ordered by name.
			Assert.Equal(new[] { "SRV2", "XP" }, Col(be.Get(BEContainer.ContainerType.Server).tblContainer, "nmContainer"));
			// SRV2, the later-inserted server, is returned over XP.
			Assert.Equal("SRV2", be.getServer().nmContainer);
			Assert.True(be.Exists(BEContainer.ContainerType.Client));
			Assert.False(be.Exists(BEContainer.ContainerType.Proxy));
			// A missing container is made when asked for, once.
			int id = db.GetContainer("Rede", BEContainer.ContainerType.Domain, true).tblContainer[0].idContainer;
			Assert.Equal(id, db.GetContainer("Rede", BEContainer.ContainerType.Domain, true).tblContainer[0].idContainer);
			// Once every server container is gone, getServer gives null rather than throwing.
			Db.Exec("DELETE FROM tblUser; DELETE FROM tblContainer WHERE idType = 2");
			Assert.Null(be.getServer());
		}

		[Fact]
		public void Parameters_SetThenReadBack_UnsetReadsEmpty()
		{
			Database db = Db.Open();
			BEConfiguration config = db.createConfiguration();
			// A parameter never set reads as "" and the flag as false.
			Assert.Equal("", db.GetParameterValue(BEConfiguration.Parameters.ShowInactiveUsers));
			Assert.False(config.shallShowInactiveUsers());
			config.Set(BEConfiguration.Parameters.ShowInactiveUsers, "Show inactive users", "1");
			config.Set(BEConfiguration.Parameters.RenewBalanceDay, "Renew day", "15");
			Assert.True(config.shallShowInactiveUsers());
			// Setting an existing parameter again overwrites its value: it reads back "0".
			config.Set(BEConfiguration.Parameters.ShowInactiveUsers, "Show inactive users", "0");
			Assert.Equal("0", db.GetParameterValue(BEConfiguration.Parameters.ShowInactiveUsers));
			Assert.Equal("15", db.GetParameterValue(BEConfiguration.Parameters.RenewBalanceDay));
		}

		[Fact]
		public void SaveAccounts_InsertsUpdatesAndDeletes()
		{
			Database db = Db.Open();
			DSAccount ds = new BEAccount(db.Connection, db.Transaction).Get();
			DSAccount.tblAccountRow a = ds.tblAccount.AddtblAccountRow("Vendas", null, 50m, 20m, DateTime.Today, 1);
			ds.tblAccount.AddtblAccountRow("Compras", null, 10m, 10m, DateTime.Today, 0);
			db.Save(ds, Global.numberFormatInfo);
			// Accepting after the first save leaves only the balance change and the delete pending
			// for the second.
			ds.AcceptChanges();
			a.vlBalance = 5m;
			ds.tblAccount[1].Delete();
			db.Save(ds, Global.numberFormatInfo);
			DSAccount saved = new BEAccount(db.Connection, db.Transaction).Get();
			Assert.Equal(1, saved.tblAccount.Count);
			Assert.Equal(a.idAccount, saved.tblAccount[0].idAccount);
			Assert.Equal(5m, saved.tblAccount[0].vlBalance);
			// The stored row carries the uppercased name alongside the original.
			Assert.Equal("VENDAS", saved.tblAccount[0].nmAccountUpper);
		}

		[Fact]
		public void QuotaChanges_LeaveAnAuditTrailAndReport()
		{
			Database db = Setup();
			BEUser be = new BEUser(db.Connection, db.Transaction);
			DSUser ds = be.GetByName("sampleuser", 1);
			ds.tblUser[0].vlQuota = 25m;
			ds.tblUser[0].vlBalance = 7m;
			DSUser.tblUserRow u = be.GetNew(ds.tblUser);
			u.nmUser = "novo";
			u.idContainer = 1;
			u.vlQuota = 3m;
			ds.tblUser.AddtblUserRow(u);
			be.Set(ds, null);

			DSAuditReport report = new BEAudit(db.Connection).GetAuditReport(DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
			var rows = report.tblAudit.Rows.Cast<DSAuditReport.tblAuditRow>().Select(r => r.idObject + " " + r.tpOperation + " " + r.idField + " " + r.dsValueOld + ">" + r.dsValueNew).ToArray();
			string n = Global.numberFormatInfo.NumberDecimalSeparator;
			// One audit row per changed field: sampleuser's quota 10.00 to 25.00 and balance empty
			// to 7.00 as updates, then novo's quota and balance as inserts, the null balance
			// giving an empty new value; amounts use Global's decimal separator.
			Assert.Equal(new[] { "sampleuser U 1 10" + n + "00>25" + n + "00", "sampleuser U 2 >7" + n + "00", "novo I 1 >3" + n + "00", "novo I 2 >" }, rows);
			Assert.Equal("10" + n + "00 -> 25" + n + "00", report.tblAudit[0].dsChange);
			// A window entirely in the future matches no audit rows.
			Assert.Empty(new BEAudit(db.Connection).GetAuditReport(DateTime.Now.AddDays(1), DateTime.Now.AddDays(2)).tblAudit);
		}

		[Fact]
		public void DatasetQuotaMaker_UsesTheAlternativeNameWhenAsked()
		{
			Database db = Setup();
			DSUser users = new BEUser(db.Connection, db.Transaction).Get("XP");
			((DSUser.tblUserRow)users.tblUser.Select("nmUser = 'copier'")[0]).vlBalance = 4m;
			DataSetQuota plain = new DatasetQuotaMaker().make(users, false);
			DataSetQuota alternative = new DatasetQuotaMaker().make(users, true);
			Assert.Equal(new[] { "copier", "sampleuser" }, Col(plain.Target, "name"));
			// With the alternative name asked for, dsUDN replaces the user name where set (Sample)
			// and copier, with no dsUDN, keeps its own.
			Assert.Equal(new[] { "copier", "Sample" }, Col(alternative.Target, "name"));
			Assert.True(plain.Target[0].IsquotaNull());
			Assert.Equal(10m, plain.Target[1].quota);
			// The built data set has no pending changes.
			Assert.False(plain.HasChanges());
		}
	}
}
