/*
 * Exercises the console's report nodes, the hardware summary filter, and the report maker,
 * exporter and logo maker against the database opened in the constructor. Rows come from Scalar
 * and the small insert helpers. The summary tests each use names and a year of their own, so their
 * date ranges pick up their own jobs. Search drives a report node as its summary describes and
 * reads the node's data set by reflection. SaveAs and MessageBoxes.Answer deal with the modal
 * windows that the export and the makers open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Console.TreeViewNodes;
using Console.VisualInterface;
using CrystalDecisions.CrystalReports.Engine;
using printspy.console.reporting;
using Xunit;

namespace Console.Tests
{
	public class ReportTests
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so the database is opened and the reports
		/// folder under the base directory is set before every test.
		/// </summary>
		public ReportTests()
		{
			Db.Open();
			Global.ReportsPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "reports");
		}

		/// <summary>
		/// Binds positional ? parameters in the order given, turning null into DBNull, and returns
		/// the first column of the first row. With RETURNING that is the new row's id, which the
		/// helpers below cast to int.
		/// </summary>
		static object Scalar(string sql, params object[] values)
		{
			DbCommand cmd = Global.data.Connection.CreateCommand();
			cmd.CommandText = sql;
			foreach (object v in values)
			{
				DbParameter p = cmd.CreateParameter();
				p.Value = v ?? DBNull.Value;
				cmd.Parameters.Add(p);
			}
			return cmd.ExecuteScalar();
		}

		static int Container(string name)
		{
			return (int)Scalar("INSERT INTO tblContainer (nmContainer, idType) VALUES (?, 1) RETURNING idContainer", name);
		}

		static int User(string name, int container)
		{
			return (int)Scalar("INSERT INTO tblUser (nmUser, idContainer) VALUES (?, ?) RETURNING idUser", name, container);
		}

		static int Printer(string name, int container)
		{
			return (int)Scalar("INSERT INTO Printer (nmPrinter, idContainer, dsPrinterType) VALUES (?, ?, 'laser') RETURNING idPrinter", name, container);
		}

		/// <summary>
		/// account defaults to null, stored as DBNull through Scalar; only the billing test passes
		/// one.
		/// </summary>
		static void Job(int user, int printer, DateTime start, int pages, int copies, decimal cost, object account = null)
		{
			Scalar("INSERT INTO JobHistory (idUser, idPrinter, dtStart, nuPages, nuCopies, vlJobCost, idAccount) VALUES (?, ?, ?, ?, ?, ?, ?)",
				user, printer, start, pages, copies, cost, account);
		}

		/// <summary>
		/// Selects the node in a new console window, sets the date range, lets choose set the
		/// filter and runs the node's LoadDataSet; returns its result and the data set.
		/// </summary>
		static bool Search(Func<frmConsole, treeReportNode> make, DateTime begin, DateTime end, Action<Control> choose, out DataTable table)
		{
			using (frmConsole form = new frmConsole())
			{
				treeReportNode node = make(form);
				form.TreeView.Nodes.Add(node);
				node.OnSelect();
				// After OnSelect the search panel holds the date range control at index 0 and the
				// report's filter control at index 1, which is what choose receives.
				ctrlDateRangeParams dates = (ctrlDateRangeParams)form.panelSearch.Controls[0];
				dates.dtBegin.Value = begin;
				dates.dtEnd.Value = end;
				if (choose != null)
					choose(form.panelSearch.Controls[1]);
				// LoadDataSet and the dataSet field are non-public, so they are reached by
				// reflection; the lookup names the single object parameter, and the date range
				// control is passed as that argument.
				bool found = (bool)typeof(treeReportNode).GetMethod("LoadDataSet", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(object) }, null)
					.Invoke(node, new object[] { dates });
				// The first table is read whatever LoadDataSet returned, before the form is
				// disposed.
				table = ((DataSet)typeof(treeReportNode).GetField("dataSet", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(node)).Tables[0];
				return found;
			}
		}

		static void Choose(Control filter, string combo, string text)
		{
			ComboBox box = (ComboBox)filter.Controls.Find(combo, true)[0];
			// Find searches nested controls; First throws when no item's display text matches, so
			// a misspelled name fails here instead of leaving the previous selection.
			box.SelectedIndex = Enumerable.Range(0, box.Items.Count).First(i => box.GetItemText(box.Items[i]) == text);
		}

		/// <summary>
		/// Runs action while a timer answers the save dialog (a modal window with a Save button)
		/// as a person would: the path in its file name box, then Save.
		/// </summary>
		static void SaveAs(string path, Action action)
		{
			using (Timer timer = new Timer())
			{
				// The WinForms timer ticks on the UI thread, so it fires while the save dialog's
				// modal loop runs inside action.
				timer.Interval = 100;
				timer.Tick += delegate
				{
					// Message boxes are passed over by type name, leaving them to
					// MessageBoxes.Answer; until some other modal form is open the tick does
					// nothing.
					Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.GetType().Name != "MessageBoxForm");
					if (dialog == null)
						return;
					// Stopped before acting so the dialog is answered once, even if ticks arrive
					// while Save is handled.
					timer.Stop();
					// The file name box is the combo box whose preset text equals the
					// REPORT_USER_QUOTA string; the Save button is matched with its mnemonic
					// ampersand removed.
					ComboBox name = AllControls(dialog).OfType<ComboBox>().FirstOrDefault(b => b.Text == Global.strings.GetString("REPORT_USER_QUOTA"));
					Button save = AllControls(dialog).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Save");
					if (name == null || save == null)
					{
						// Closing a dialog that lacks either control lets action return instead of
						// waiting on a window nobody answers.
						dialog.Close();
						return;
					}
					name.Text = path;
					save.PerformClick();
				};
				timer.Start();
				action();
			}
		}

		static IEnumerable<Control> AllControls(Control c)
		{
			// Depth-first: each child comes before its own descendants, then the next child.
			return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(AllControls(x)));
		}

		[Fact]
		public void SummaryByDay_SumsDaysToTheEndOfTheLastDayAndFilters()
		{
			int c = Container("dom2001");
			int ana = User("ana2001", c), bia = User("bia2001", c);
			int p = Printer("prn2001", c);
			Job(ana, p, new DateTime(2001, 3, 1, 10, 0, 0), 3, 2, 1m);
			Job(ana, p, new DateTime(2001, 3, 1, 15, 0, 0), 4, 1, 1m);
			Job(bia, p, new DateTime(2001, 3, 2, 23, 30, 0), 5, 1, 1m);
			Func<frmConsole, treeReportNode> node = f => new treeReportSummaryByDay("", 0, f);
			DataTable t;

			// nupages is pages times copies summed per day: 1 March gives 3×2 + 4×1 = 10. Bia's
			// 23:30 job on 2 March counts although the end date is midnight, so the range covers
			// the whole last day.
			Assert.True(Search(node, new DateTime(2001, 3, 1), new DateTime(2001, 3, 2), null, out t));
			Assert.Equal(new[] { "2001-03-01:10", "2001-03-02:5" },
				t.Rows.Cast<DataRow>().Select(r => ((DateTime)r["dtstart"]).ToString("yyyy-MM-dd") + ":" + r["nupages"]).OrderBy(s => s));

			// With the user filter only ana's day remains, a single row of 10.
			Assert.True(Search(node, new DateTime(2001, 3, 1), new DateTime(2001, 3, 2), f => Choose(f, "comboUser", "ana2001"), out t));
			Assert.Equal(10L, Convert.ToInt64(t.Rows.Cast<DataRow>().Single()["nupages"]));

			// A range holding none of the jobs makes LoadDataSet return false.
			Assert.False(Search(node, new DateTime(2001, 4, 1), new DateTime(2001, 4, 2), null, out t));
		}

		[Fact]
		public void ConsumptionSummary_SumsUsersToTheEndOfTheLastDayAndFilters()
		{
			int c = Container("dom2002");
			int ana = User("ana2002", c), bia = User("bia2002", c);
			int p1 = Printer("prn2002a", c), p2 = Printer("prn2002b", c);
			Job(ana, p1, new DateTime(2002, 5, 1, 9, 0, 0), 2, 3, 1.5m);
			Job(ana, p2, new DateTime(2002, 5, 2, 23, 59, 0), 1, 1, 0.5m);
			Job(bia, p2, new DateTime(2002, 5, 2, 8, 0, 0), 7, 1, 2m);
			Func<frmConsole, treeReportNode> node = f => new treeReportConsumptionSummaryNode("", 0, f);
			DataTable t;

			// Per user: ana has 2×3 + 1×1 = 7 pages and 1.5 + 0.5 = 2.00, her 23:59 job on the end
			// date included; bia has 7 pages and 2.00. Rows are compared in the order returned.
			Assert.True(Search(node, new DateTime(2002, 5, 1), new DateTime(2002, 5, 2), null, out t));
			Assert.Equal("Consumption", t.TableName);
			Assert.Equal(new[] { "ana2002:7:2.00", "bia2002:7:2.00" },
				t.Rows.Cast<DataRow>().Select(r => r["nmuser"] + ":" + r["nupages"] + ":" + r["vljobcost"]));

			// Filtering by prn2002a leaves only ana's first job, 2×3 = 6 pages.
			Assert.True(Search(node, new DateTime(2002, 5, 1), new DateTime(2002, 5, 2), f => Choose(f, "comboPrinter", "prn2002a"), out t));
			Assert.Equal("ana2002:6", t.Rows.Cast<DataRow>().Select(r => r["nmuser"] + ":" + r["nupages"]).Single());

			Assert.False(Search(node, new DateTime(2002, 6, 1), new DateTime(2002, 6, 1), null, out t));
		}

		[Fact]
		public void BillingSummary_SumsAccountsToTheEndOfTheLastDayAndFilters()
		{
			int c = Container("dom2003");
			int ana = User("ana2003", c), bia = User("bia2003", c);
			int p = Printer("prn2003", c);
			int a = (int)Scalar("INSERT INTO tblAccount (nmAccount) VALUES ('acc2003') RETURNING idAccount");
			Job(ana, p, new DateTime(2003, 7, 1, 9, 0, 0), 2, 2, 1m, a);
			Job(ana, p, new DateTime(2003, 7, 2, 23, 0, 0), 1, 1, 3m, a);
			Job(bia, p, new DateTime(2003, 7, 2, 10, 0, 0), 6, 1, 4m, a);
			Func<frmConsole, treeReportNode> node = f => new treeReportBillingSummary("", 0, f, true);
			DataTable t;

			// One row per user and account: ana 2×2 + 1×1 = 5 pages and 1 + 3 = 4.00, including
			// her 23:00 job on the end date; bia 6 pages and 4.00.
			Assert.True(Search(node, new DateTime(2003, 7, 1), new DateTime(2003, 7, 2), null, out t));
			Assert.Equal(new[] { "ana2003:acc2003:5:4.00", "bia2003:acc2003:6:4.00" },
				t.Rows.Cast<DataRow>().Select(r => r["nmuser"] + ":" + r["nmaccount"] + ":" + r["nupages"] + ":" + r["vljobcost"]).OrderBy(s => s));

			Assert.True(Search(node, new DateTime(2003, 7, 1), new DateTime(2003, 7, 2), f => Choose(f, "comboUser", "bia2003"), out t));
			Assert.Equal("bia2003:6", t.Rows.Cast<DataRow>().Select(r => r["nmuser"] + ":" + r["nupages"]).Single());

			Assert.False(Search(node, new DateTime(2003, 8, 1), new DateTime(2003, 8, 1), null, out t));
		}

		[Fact]
		public void HardwarePrinterSummary_SumsPrintersToTheEndOfTheLastDay()
		{
			int c = Container("srv2004");
			int u = User("ana2004", c);
			int p1 = Printer("prn2004a", c), p2 = Printer("prn2004b", c);
			Job(u, p1, new DateTime(2004, 9, 1, 9, 0, 0), 2, 2, 1m);
			Job(u, p1, new DateTime(2004, 9, 2, 23, 0, 0), 3, 1, 1m);
			Job(u, p2, new DateTime(2004, 9, 2, 10, 0, 0), 1, 1, 1m);
			Func<frmConsole, treeReportNode> node = f => new treeReportHardwarePrinterSummary("", 0, f);
			DataTable t;

			// Per printer: prn2004a 2×2 + 3×1 = 7, with the 23:00 job on the end date; prn2004b 1.
			Assert.True(Search(node, new DateTime(2004, 9, 1), new DateTime(2004, 9, 2), null, out t));
			Assert.Equal(new[] { "prn2004a:7", "prn2004b:1" },
				t.Rows.Cast<DataRow>().Select(r => r["nmprinter"] + ":" + r["nupages"]).OrderBy(s => s));

			Assert.False(Search(node, new DateTime(2004, 10, 1), new DateTime(2004, 10, 1), null, out t));
		}

		[Fact]
		public void UserQuota_NamesUsersByTheirAlternativeNameOnlyWhenTheSettingIsOn()
		{
			int container = Container("EMPRESA");
			// ana has an alternative name and bia none, so with the setting on bia keeps the login
			// name.
			Scalar("INSERT INTO tblUser (nmUser, idContainer, dsUDN, vlQuota) VALUES ('ana', ?, 'Ana Lima', 10), ('bia', ?, NULL, 5)", container, container);
			using (frmConsole form = new frmConsole())
			{
				treeReportUserQuota node = new treeReportUserQuota("Cotas", 0, form);
				form.TreeView.Nodes.Add(node);
				// OnSelect runs on every call, so the list is rebuilt after the setting changes.
				Func<string[]> names = () => { node.OnSelect(); return form.ListView.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray(); };
				Assert.Equal(new[] { "ana", "bia" }, names());
				Global.data.createConfiguration().Set(Console.Data.BEConfiguration.Parameters.UseAlternativeUser, "", "1");
				Assert.Equal(new[] { "Ana Lima", "bia" }, names());
			}
		}

		[Fact]
		public void Filter_GetWhereClause_TurnsEachChoiceIntoASafeCondition()
		{
			int c = Container("dom");
			User("o'neil", c);
			int p = Printer("prn", c);
			Scalar("INSERT INTO tblPrinterPaper (idPrinter, idPaper, nmPaper) VALUES (?, 9, 'A4')", p);
			using (ctrlFilterSummaryHardware filter = new ctrlFilterSummaryHardware())
			{
				// LoadData fills the combo boxes from the rows inserted above, so Choose can find
				// dom, o'neil, prn and A4.
				filter.LoadData();
				Action<string, string> text = (name, value) => filter.Controls.Find(name, true)[0].Text = value;
				// Each check resets every combo to index 0 and every text box to empty before
				// applying its choice, so each expectation holds that choice alone against an
				// empty filter.
				Action<Action, string, string> check = (choose, expectedWhere, expectedDescription) =>
				{
					foreach (string n in new[] { "comboContainer", "comboUser", "comboPrintServer", "comboPrinter", "comboBoxPaper" })
						((ComboBox)filter.Controls.Find(n, true)[0]).SelectedIndex = 0;
					foreach (string n in new[] { "textPrinterType", "textDocument", "textBoxMinPages", "textBoxMaxPages", "textBoxMinCost", "textBoxMaxCost" })
						text(n, "");
					choose();
					string where, description;
					filter.GetWhereClause(out where, out description);
					Assert.Equal(expectedWhere, where);
					Assert.Equal(expectedDescription, description);
				};
				check(() => { }, "", "");
				check(() => Choose(filter, "comboContainer", "dom"), " AND uc.idContainer = " + c, "Domínio: dom");
				// Single quotes are doubled inside the SQL literal, while the description keeps
				// the text as typed.
				check(() => Choose(filter, "comboUser", "o'neil"), " AND u.nmUser = 'o''neil'", "Usuário: o'neil");
				check(() => Choose(filter, "comboPrintServer", "dom"), " AND c.idContainer = " + c, "Servidor: dom");
				check(() => Choose(filter, "comboPrinter", "prn"), " AND jh.idPrinter = " + p, "Impressora: prn");
				// The paper item's id, 9, comes from the tblPrinterPaper row inserted above.
				check(() => Choose(filter, "comboBoxPaper", "A4"), " AND jh.idPaper = 9", "Papel: A4");
				check(() => text("textPrinterType", "la'ser"), " AND p.dsPrinterType LIKE '%la''ser%'", "Tipo: la'ser");
				// The document text is upper-cased to match nmFileUpper.
				check(() => text("textDocument", "Rel"), " AND jh.nmFileUpper LIKE '%REL%'", "Documento: Rel");
				check(() => text("textBoxMinPages", "3"), " AND jh.nuPages >= 3", "Páginas de: 3");
				check(() => text("textBoxMaxPages", "9"), " AND jh.nuPages <= 9", "Páginas até: 9");
				check(() => text("textBoxMinCost", "1"), " AND jh.vlJobCost >= 1", "Custo de: 1");
				// A max cost that is not a number adds neither a condition nor a description.
				check(() => text("textBoxMaxCost", "1; DROP"), "", "");
				// Two choices are joined with AND in the clause and with a semicolon in the
				// description.
				check(() => { Choose(filter, "comboUser", "o'neil"); text("textBoxMaxCost", "2"); },
					" AND u.nmUser = 'o''neil' AND jh.vlJobCost <= 2", "Usuário: o'neil; Custo até: 2");
			}
		}

		[Fact]
		public void Export_WritesTheDemoTitleTheFilterCutTo254AndTheRows()
		{
			string dir = Path.Combine(Path.GetTempPath(), "export-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			string path = Path.Combine(dir, "out.pdf");
			DataSet ds = new DataSet();
			DataTable t = ds.Tables.Add("JobsByDay");
			t.Columns.Add("nmUser");
			t.Columns.Add("nuPages", typeof(int));
			t.Rows.Add("ana", 12);
			t.Rows.Add("bia", 5);
			// The node's name picks the report; the 300-character filter appears in the file cut
			// to its first 254 characters.
			ReportDocument rpt = new ReportDocumentMaker().make("treeReportSummaryByDay", new string('f', 300));
			// The build ships a blank logo.jpg in the reports folder, so the export asks nothing more.
			Assert.Empty(MessageBoxes.Answer(() => SaveAs(path, () => new ReportExporter().export(rpt, ds))));
			string text = File.ReadAllText(path);
			// With no company in the data set the title is the demo company string.
			Assert.Contains("dsTitle: " + Global.strings.GetString("DS_DEMO_COMPANY") + "\n", text);
			Assert.Contains("dsFilter: " + new string('f', 254) + "\n", text);
			Assert.Contains("ana\t12\n", text);
			Assert.Contains("bia\t5\n", text);
		}

		[Fact]
		public void MissingReport_GivesNull()
		{
			ReportDocument rpt = null;
			List<string> boxes = MessageBoxes.Answer(() => rpt = new ReportDocumentMaker().make("NoSuchReport", ""));
			Assert.Null(rpt);
			// An unknown report name gives three message boxes, the last being the not-found
			// message, and make returns null.
			Assert.Equal(3, boxes.Count);
			Assert.Equal(Global.strings.GetString("MSG_REPORT_NOT_FOUND"), boxes[2]);
		}

		[Fact]
		public void Logo_AddsTheImageRowOrWarns()
		{
			string dir = Path.Combine(Path.GetTempPath(), "logo-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			DataSet ds = new DataSet();
			DataTable images = ds.Tables.Add("vwImage");
			images.Columns.Add("nImage", typeof(int));
			images.Columns.Add("bImage", typeof(byte[]));

			// With no logo.jpg in the folder make shows one box starting with the no-logo message
			// and adds no row.
			Assert.StartsWith(Global.strings.GetString("MSG_NO_LOGO"), MessageBoxes.Answer(() => new LogoMaker().make(ds, dir)).Single());
			Assert.Empty(images.Rows);

			File.WriteAllBytes(Path.Combine(dir, "logo.jpg"), new byte[] { 1, 2, 3 });
			// Once the file exists it adds one row numbered 1 holding the file's bytes unchanged,
			// with no message.
			Assert.Empty(MessageBoxes.Answer(() => new LogoMaker().make(ds, dir)));
			Assert.Equal(1, images.Rows[0]["nImage"]);
			Assert.Equal(new byte[] { 1, 2, 3 }, (byte[])images.Rows[0]["bImage"]);
		}
	}
}
