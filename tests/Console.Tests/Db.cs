extern alias console;
using System.Configuration;
using OleDbCommand = console::System.Data.OleDb.OleDbCommand;

namespace Console.Tests
{
	/// <summary>
	/// The test database, opened as the program opens it, emptied for each test that uses it.
	/// </summary>
	static class Db
	{
		public static global::Console.Data.Database Open()
		{
			if (Global.data == null)
				Global.data = new global::Console.Data.Database(ConfigurationManager.AppSettings["ConnectionString"]);
			Exec("TRUNCATE tblAuditDetail, tblAudit, tblUserAccount, JobHistory, tblUser, Printer, tblPrinterPaper, tblAccount, tblItemAccount, tblContainer, tblConfiguration RESTART IDENTITY CASCADE");
			return Global.data;
		}

		public static object Exec(string sql)
		{
			return new OleDbCommand(sql, Global.data.Connection).ExecuteScalar();
		}
	}
}
