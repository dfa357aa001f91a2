/*
 * Drives the printer properties dialog from the network printers list, as a person would, and
 * checks what it loads, what it saves to the Printer table and what it tells the print server.
 * Each test inserts printers with Printer, opens the dialog for the chosen ones with Properties
 * and scripts the dialogs with Drive. Drive's timer acts on the top form when that form's type
 * matches the next step. Columns then reads the stored values back. The constructor shows the
 * console window that hosts the tree node and stores a container SRV whose id every printer row
 * uses.
 */
extern alias console;
using System;
using System.Configuration;
using System.Data.Common;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Console.Data;
using Console.ListViewItems;
using Console.TreeViewNodes;
using Console.VisualInterface;
using Xunit;
using OleDbCommand = console::System.Data.OleDb.OleDbCommand;

namespace Console.Tests
{
	/// <summary>
	/// The printer list and its properties dialog, driven as a person would: the dialog opens from
	/// the list's menu and timer steps act on whichever dialog is on top.
	/// </summary>
	public class PrinterTests : IDisposable
	{
		private frmConsole form;
		private int idContainer;

		public PrinterTests()
		{
			if (Global.data == null)
				Global.data = new Database(ConfigurationManager.AppSettings["ConnectionString"]);
			form = new frmConsole();
			form.Show();
			// RETURNING hands back the new container's id, which every Printer row of this test
			// instance refers to.
			idContainer = (int)Sql("INSERT INTO tblContainer (nmContainer, idType) VALUES (?, ?) RETURNING idContainer", "SRV", 1).ExecuteScalar();
		}

		public void Dispose()
		{
			form.Dispose();
		}

		private static OleDbCommand Sql(string sql, params object[] values)
		{
			OleDbCommand cmd = new OleDbCommand(sql, Global.data.Connection);
			foreach (object value in values)
			{
				DbParameter p = cmd.CreateParameter();
				// A null value is sent as DBNull, so a test can store a null column.
				p.Value = value ?? DBNull.Value;
				cmd.Parameters.Add(p);
			}
			return cmd;
		}

		/// <summary>
		/// A new printer named name, known to Windows as \\SRV\name, with the given columns.
		/// </summary>
		private int Printer(string name, string columns, params object[] values)
		{
			// The first three values are the container, the name and \\SRV\name, followed by the
			// given ones. For Um, three columns and three values give six ? marks, one per value.
			object[] all = new object[values.Length + 3];
			all[0] = idContainer;
			all[1] = name;
			all[2] = @"\\SRV\" + name;
			values.CopyTo(all, 3);
			string marks = String.Join(", ", Array.ConvertAll(all, v => "?"));
			return (int)Sql("INSERT INTO Printer (idContainer, nmPrinter, nmWindows, " + columns + ") VALUES (" + marks + ") RETURNING idPrinter", all).ExecuteScalar();
		}

		private static object[] Columns(int id, string columns)
		{
			using (DbDataReader reader = Sql("SELECT " + columns + " FROM Printer WHERE idPrinter = ?", id).ExecuteReader())
			{
				// Reads the single row, and GetValues returns DBNull for null columns, which the
				// assertions compare against.
				reader.Read();
				object[] values = new object[reader.FieldCount];
				reader.GetValues(values);
				return values;
			}
		}

		/// <summary>
		/// Lists the printers under the network printers node, selects the given ones and chooses
		/// Properties in the list's menu.
		/// </summary>
		private listItemPrinter[] Properties(int[] ids, params (string form, Action<Form> act)[] steps)
		{
			treeNetworkPrintersNode node = new treeNetworkPrintersNode(Global.data, form);
			form.TreeView.Nodes.Add(node);
			// OnSelect fills the window's list with the printers.
			node.OnSelect();
			listItemPrinter[] items = new listItemPrinter[ids.Length];
			foreach (listItemPrinter l in form.ListView.Items)
			{
				// Only the printers with the given ids are selected, and they are returned in the
				// order of ids, not in list order.
				int i = Array.IndexOf(ids, l.idPrinter);
				l.Selected = i >= 0;
				if (i >= 0)
					items[i] = l;
			}
			// Clicking the node's first list menu item opens the dialog modally, so Drive's timer
			// ticks while it is open.
			Drive(() => node.GetListViewMenuItems()[0].PerformClick(), steps);
			return items;
		}

		/// <summary>
		/// Runs show, which opens a modal dialog; each timer tick runs the next step once the form on
		/// top is of the step's type. A step that never comes ends with the open dialogs closed.
		/// </summary>
		private static void Drive(Action show, params (string form, Action<Form> act)[] steps)
		{
			// next indexes the step to run, and waits counts the unmatched ticks over all the
			// steps.
			int next = 0, waits = 0;
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += delegate
			{
				// The form opened last is taken to be the one on top.
				Form top = Application.OpenForms[Application.OpenForms.Count - 1];
				if (next < steps.Length && top.GetType().Name == steps[next].form)
					steps[next++].act(top);
				else if (++waits > 50)
					top.Close();
			};
			timer.Start();
			try
			{
				show();
			}
			finally
			{
				timer.Dispose();
			}
		}

		private static Control Find(Form f, string name)
		{
			return f.Controls.Find(name, true)[0];
		}

		private static CheckBox Box(Form f, string name)
		{
			return (CheckBox)Find(f, name);
		}

		/// <summary>
		/// Clicks after the tick returns, so that a dialog the click opens gets ticks of its own.
		/// </summary>
		private static void Click(Form f, string name)
		{
			f.BeginInvoke((Action)((Button)Find(f, name)).PerformClick);
		}

		[Fact]
		public void OnePrinter_LoadsAndSavesArchiveWatermarkAccountHoldAndHardware()
		{
			// stKeepJobHistory 1, stWatermark 1 and nuAccountHold 11.
			int id = Printer("Um", "stKeepJobHistory, stWatermark, nuAccountHold", 1, 1, 11);
			object[] loaded = null;
			listItemPrinter[] items = Properties(new[] { id }, ("frmPrinterPropertiesCorp", f =>
			{
				loaded = new object[] { Box(f, "inputIsToArchive").Checked, Box(f, "checkWatermark").Checked,
					Box(f, "checkIdentifyHardware").Checked, Box(f, "checkVerifyJobCancelation").Checked, Find(f, "textSnmpCommunity").Text };
				Box(f, "inputIsToArchive").Checked = true;
				Box(f, "checkWatermark").Checked = false;
				Box(f, "checkAccountHoldWhenPrinted").Checked = true;
				Box(f, "checkVerifyJobCancelation").Checked = true;
				Find(f, "textSnmpCommunity").Text = "interna";
				Click(f, "cbOk");
			}));
			// A null hardware column loads as its default: identified, counter unchecked, "public".
			Assert.Equal(new object[] { false, true, true, false, "public" }, loaded);
			// Archive 1, watermark 0, counter check 1 and community interna are stored.
			// stAccountHoldWhenPrinted reads back 11, the printer's nuAccountHold, and
			// stSnmpEnabled stays null.
			Assert.Equal(new object[] { (short)1, (short)0, 11, (short)1, "interna", DBNull.Value },
				Columns(id, "stArchive, stWatermark, stAccountHoldWhenPrinted, stCheckCounter, nmSnmpCommunity, stSnmpEnabled"));
			// The list items' subitems are read through treePrintersNode.column, and they show the
			// saved values.
			treePrintersNode.Columns c = treePrintersNode.column;
			Assert.Equal(new[] { "Sim", "Não", "Sim", "interna" }, new[] { items[0].SubItems[c.archive].Text,
				items[0].SubItems[c.watermark].Text, items[0].SubItems[c.verifyJobCancelation].Text, items[0].SubItems[c.snmpCommunity].Text });
		}

		[Fact]
		public void TwoPrinters_DifferingValuesShowMixedAndStayOnSave()
		{
			string columns = "stArchive, stSnmpEnabled, nmSnmpCommunity, vlCostPerPage";
			// Every listed column differs between a and b.
			int a = Printer("Dois A", columns, 1, 1, "a", 0.05m);
			int b = Printer("Dois B", columns, 0, 0, "b", 0.10m);
			object[] shown = null;
			Properties(new[] { a, b }, ("frmPrinterPropertiesCorp", f =>
			{
				shown = new object[] { Box(f, "inputIsToArchive").CheckState, Box(f, "checkIdentifyHardware").CheckState,
					Find(f, "textSnmpCommunity").Text, Find(f, "txtCostPerPage").Text, Box(f, "checkWatermark").CheckState };
				Box(f, "checkWatermark").Checked = true;
				Click(f, "cbOk");
			}));
			// Differing boxes show Indeterminate and differing texts show blank. The watermark,
			// null on both printers, shows Unchecked.
			Assert.Equal(new object[] { CheckState.Indeterminate, CheckState.Indeterminate, "", "", CheckState.Unchecked }, shown);
			// Only the changed watermark is written to both printers, and the mixed values keep
			// each printer's own.
			Assert.Equal(new object[] { (short)1, (short)1, "a", 0.05m, (short)1 }, Columns(a, columns + ", stWatermark"));
			Assert.Equal(new object[] { (short)0, (short)0, "b", 0.10m, (short)1 }, Columns(b, columns + ", stWatermark"));
		}

		[Fact]
		public void Archiving_IsRefusedWhileJobHistoryIsOff()
		{
			int id = Printer("Tres", "stKeepJobHistory", 0);
			string tab = null;
			// The refusal shows a message box. After it closes, the properties dialog is still
			// open on the general tab, and Cancel leaves stArchive null.
			Properties(new[] { id },
				("frmPrinterPropertiesCorp", f => { Box(f, "inputIsToArchive").Checked = true; Click(f, "cbOk"); }),
				("MessageBoxForm", f => f.Close()),
				("frmPrinterPropertiesCorp", f => { tab = ((TabControl)Find(f, "tabProperties")).SelectedTab.Name; Click(f, "cbCancel"); }));
			Assert.Equal("tabPageGeneral", tab);
			Assert.Equal(DBNull.Value, Columns(id, "stArchive")[0]);
		}

		[Fact]
		public void JobHistoryChange_SendsPrinterMonitoringWithTheWindowsName()
		{
			int id = Printer("Quatro", "stKeepJobHistory", 0);
			TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(ConfigurationManager.AppSettings["PrintServerPort"]));
			listener.Start();
			try
			{
				Properties(new[] { id }, ("frmPrinterPropertiesCorp", f => { Box(f, "ckKeepJobHistory").Checked = true; Click(f, "cbOk"); }));
				// Pending is checked before AcceptTcpClient, so a missing notification fails the
				// test instead of blocking it.
				Assert.True(listener.Pending());
				using (TcpClient client = listener.AcceptTcpClient())
				using (StreamReader reader = new StreamReader(client.GetStream()))
					Assert.Equal(@"2 \\SRV\Quatro", reader.ReadLine());
			}
			finally
			{
				listener.Stop();
			}
			Assert.Equal((short)1, Columns(id, "stKeepJobHistory")[0]);
		}

		[Fact]
		public void LogPath_RefusesBlankAndMissingPathsAndTakesAnExistingFile()
		{
			int id = Printer("Cinco", "stKeepJobHistory", 1);
			// GetTempFileName creates the file, so this path exists, while the same path with
			// .none added does not.
			string file = Path.GetTempFileName();
			try
			{
				// The log path dialog refuses a blank path and a path to a missing file, each with
				// a message box, then accepts the existing file, and OK on the properties dialog
				// stores it.
				Properties(new[] { id },
					("frmPrinterPropertiesCorp", f =>
					{
						((TabControl)Find(f, "tabProperties")).SelectedTab = (TabPage)Find(f, "tabPageReports");
						Click(f, "buttonLogPath");
					}),
					("frmLogPath", f => Click(f, "buttonOk")),
					("MessageBoxForm", f => f.Close()),
					("frmLogPath", f => { Find(f, "textPath").Text = file + ".none"; Click(f, "buttonOk"); }),
					("MessageBoxForm", f => f.Close()),
					("frmLogPath", f => { Find(f, "textPath").Text = file; Click(f, "buttonOk"); }),
					("frmPrinterPropertiesCorp", f => Click(f, "cbOk")));
				Assert.Equal(file, Columns(id, "dsLogPath")[0]);
			}
			finally
			{
				File.Delete(file);
			}
		}
	}
}
