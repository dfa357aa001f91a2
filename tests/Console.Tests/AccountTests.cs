/*
 * Drives the console's account screens end to end: most tests open a database through Db.Open and
 * seed it with SQL, then show real forms and dialogs, act on them by control name, menu click or
 * the dialog's Shown event, and check what the tree and list show or what the tables hold.
 * OpenAccounts is the shared way into the main window. Typed and expected amounts both follow
 * Global.numberFormatInfo, so a test that swaps it must put it back. The UCQuota test works on an
 * in-memory row only.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Console.Data;
using Console.ListViewItems;
using Console.TreeViewNodes;
using Console.VisualInterface;
using Xunit;

namespace Console.Tests
{
	public class AccountTests
	{
		/// <summary>
		/// Searches all nested controls and takes the first match; a name with no match makes the
		/// [0] throw IndexOutOfRangeException.
		/// </summary>
		static Control Find(Control c, string name)
		{
			return c.Controls.Find(name, true)[0];
		}

		/// <summary>
		/// Formats with the "n" pattern of Global.numberFormatInfo, so expected texts follow its
		/// separators and decimal digits rather than the machine's culture.
		/// </summary>
		static string Amount(decimal d)
		{
			return d.ToString("n", Global.numberFormatInfo);
		}

		/// <summary>
		/// Sorted so that the assertions do not depend on the order the list view holds its items
		/// in.
		/// </summary>
		static string[] Listed(frmConsole form)
		{
			return form.ListView.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(s => s).ToArray();
		}

		/// <summary>
		/// Opens the console window and selects its accounts node.
		/// </summary>
		static frmConsole OpenAccounts(out treeConsoleNode accounts)
		{
			frmConsole form = new frmConsole();
			form.Show();
			// Single throws unless exactly one root node is of either accounts kind; which kind
			// appears depends on UseIndependentItemAccount, as the first test checks.
			accounts = form.TreeView.Nodes.Cast<TreeNode>().OfType<treeConsoleNode>()
				.Single(n => n is treeAccountsLeafNode || n is treeAccountsNoLeafNode);
			// The tests rely on this selection to fill form.ListView with the accounts.
			form.TreeView.SelectedNode = accounts;
			return form;
		}

		[Fact]
		public void Accounts_AreNodesOrListItemsByTheParameter()
		{
			Database db = Db.Open();
			Db.Exec("INSERT INTO tblAccount (nmAccount, vlQuota, vlBalance) VALUES ('Vendas', 10, 4), ('Compras', NULL, NULL)");
			// The parameter is written before each new form is made, so each pass sees its own
			// setting.
			foreach (string leaf in new[] { "0", "1" })
			{
				new BEConfiguration(db.Connection, null).Set(BEConfiguration.Parameters.UseIndependentItemAccount, "", leaf);
				treeConsoleNode accounts;
				using (frmConsole form = OpenAccounts(out accounts))
				{
					// With "1" the accounts root is a leaf and an items-account root exists; with
					// "0" each account is a child node and no items-account root is shown.
					Assert.Equal(leaf == "1", accounts is treeAccountsLeafNode);
					Assert.Equal(leaf == "1", form.TreeView.Nodes.OfType<treeItemsAccountNode>().Any());
					Assert.Equal(leaf == "1" ? new string[0] : new[] { "Compras", "Vendas" },
						accounts.Nodes.OfType<treeAccountNode>().Select(n => n.vi.row.nmAccount));
					Assert.Equal(new[] { "Compras", "Vendas" }, Listed(form));
					ListViewItem vendas = form.ListView.Items.OfType<listItemAccount>().Single(i => i.Text == "Vendas");
					// Subitems are name, balance, quota: Vendas was inserted with quota 10 and
					// balance 4, so the balance comes second.
					Assert.Equal(new[] { "Vendas", Amount(4), Amount(10) }, vendas.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
				}
			}
		}

		[Fact]
		public void InactiveAccounts_ShownOnlyWhenTheToggleIsOn()
		{
			Db.Open();
			Db.Exec("INSERT INTO tblAccount (nmAccount, stActive) VALUES ('Vendas', 1), ('Antiga', 0)");
			treeConsoleNode accounts;
			using (frmConsole form = OpenAccounts(out accounts))
			{
				Assert.Equal(new[] { "Vendas" }, Listed(form));
				// The menu item is found by its looked-up text, so the test follows the current
				// string resources rather than a fixed caption.
				form.TreeView.ContextMenu.MenuItems.Cast<MenuItem>()
					.Single(m => m.Text == Global.strings.GetString("DS_SHOW_INACTIVE")).PerformClick();
				Assert.Equal(new[] { "Antiga", "Vendas" }, Listed(form));
				Assert.Equal("1", Global.data.GetParameterValue(BEConfiguration.Parameters.ShowInactiveAccounts));
			}
		}

		[Fact]
		public void NewAccount_SavedWithQuotaBalanceAndLinkedUsers()
		{
			Database db = Db.Open();
			// One container of type 2 with two users; the check-list's index 1 is expected to be
			// bia.
			Db.Exec("INSERT INTO tblContainer (nmContainer, idType) VALUES ('XP', 2)");
			Db.Exec("INSERT INTO tblUser (nmUser, idContainer) VALUES ('ana', 1), ('bia', 1)");
			DSAccount ds = new BEAccount(db.Connection, null).Get();
			using (frmAccountProperties dialog = new frmAccountProperties())
			{
				// New shows the dialog and returns only after it closes, so the fields are filled
				// and OK clicked from the Shown handler.
				dialog.Shown += delegate {
					Find(dialog, "txtName").Text = "Vendas";
					// Typed in Global.numberFormatInfo so the dialog reads 10.5 and not a value
					// parsed by another culture's separators.
					Find(dialog, "txtQuota").Text = 10.5m.ToString(Global.numberFormatInfo);
					Find(dialog, "txtBalance").Text = "3";
					((CheckedListBox)Find(dialog, "listUsers")).SetItemChecked(1, true);
					((Button)Find(dialog, "buttonOk")).PerformClick();
				};
				Assert.True(dialog.New(ds));
				Assert.Equal(1, dialog.row.idAccount);
			}
			// Expects quota and balance as two-decimal numerics (10.50, 3.00) and stActive 1
			// though the dialog set no active flag.
			Assert.Equal("Vendas|VENDAS|10.50|3.00|1", Db.Exec("SELECT nmAccount || '|' || UPPER(nmAccount) || '|' || vlQuota || '|' || vlBalance || '|' || stActive FROM tblAccount"));
			// Only bia, the checked item, is linked to the new account.
			Assert.Equal("bia", Db.Exec("SELECT string_agg(u.nmUser, ',') FROM tblUserAccount ua JOIN tblUser u ON u.idUser = ua.idUser WHERE ua.idAccount = 1"));
		}

		[Fact]
		public void UCQuota_WritesChangedFieldsBlankAsNullBalanceFromQuota()
		{
			DSAccount ds = new DSAccount();
			DSAccount.tblAccountRow r = ds.tblAccount.NewtblAccountRow();
			r.nmAccount = "Vendas";
			r.vlQuota = 10;
			r.vlBalance = 4;
			r.dtBalanceUpdate = new DateTime(2024, 1, 1);
			ds.tblAccount.AddtblAccountRow(r);
			UCQuota quota = new UCQuota();
			quota.Open(r);
			// Only the quota changed: balance and its date stay.
			Find(quota, "txtQuota").Text = "20";
			quota.Save(r);
			Assert.Equal(new object[] { 20m, 4m, new DateTime(2024, 1, 1) }, new[] { r["vlQuota"], r["vlBalance"], r["dtBalanceUpdate"] });
			// A balance edit clears the date; a blank quota is stored as null.
			Find(quota, "txtQuota").Text = "";
			Find(quota, "txtBalance").Text = "7";
			quota.Save(r);
			Assert.Equal(new object[] { DBNull.Value, 7m, DBNull.Value }, new[] { r["vlQuota"], r["vlBalance"], r["dtBalanceUpdate"] });
			// A blank balance with a quota takes the quota.
			Find(quota, "txtQuota").Text = "15";
			Find(quota, "txtBalance").Text = " ";
			quota.Save(r);
			Assert.Equal(new object[] { 15m, 15m, DBNull.Value }, new[] { r["vlQuota"], r["vlBalance"], r["dtBalanceUpdate"] });
			// An amount typed in the format Open shows is read in that format, whatever the
			// machine's culture.
			NumberFormatInfo format = Global.numberFormatInfo;
			// Comma as decimal and dot as group separator, the reverse of the invariant culture,
			// so a reading that ignored this format would fail.
			Global.numberFormatInfo = new NumberFormatInfo { NumberDecimalSeparator = ",", NumberGroupSeparator = "." };
			try
			{
				r.vlQuota = 1234.5m;
				quota.Open(r);
				// 1234.5 is shown with a group separator and two decimals: "1.234,50".
				Assert.Equal("1.234,50", Find(quota, "txtQuota").Text);
				Find(quota, "txtQuota").Text = "1.234,75";
				quota.Save(r);
				Assert.Equal(1234.75m, r["vlQuota"]);
			}
			finally
			{
				// Global is shared by every test, so the format is restored even when an assertion
				// fails.
				Global.numberFormatInfo = format;
			}
		}

		[Fact]
		public void Import_DropsTheDuplicateAndSavesTheNewAccount()
		{
			Db.Open();
			Db.Exec("INSERT INTO tblAccount (nmAccount, vlQuota) VALUES ('Vendas', 1)");
			// Three input lines: "vendas;5;5", a blank line, and "Compras ; 10.5 ; ; 0" with
			// spaces around its fields and an empty balance.
			DSAccount data = new AccountImporter().import(new StreamReader(new MemoryStream(Encoding.UTF8.GetBytes("vendas;5;5\n\nCompras ; 10.5 ; ; 0\n"))));
			// The import keeps both rows, uppercased names included; the duplicate is dropped only
			// on saving.
			Assert.Equal(new[] { "VENDAS", "COMPRAS" }, data.tblAccount.Cast<DSAccount.tblAccountRow>().Select(r => r.nmAccountUpper));
			treeConsoleNode accounts;
			using (frmConsole form = OpenAccounts(out accounts))
			{
				// The second menu item of the accounts list view is the importer; its non-public
				// save is called by reflection with the data already imported.
				MenuItem importer = accounts.GetListViewMenuItems()[1];
				importer.GetType().GetMethod("save", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(importer, new object[] { data });
			}
			// Vendas keeps its stored quota 1.00, so "vendas" was matched case-insensitively and
			// dropped; Compras gets 10.50, a null balance from the empty field, and stActive 0
			// from the fourth field.
			Assert.Equal("Compras|10.50||0,Vendas|1.00||1", Db.Exec("SELECT string_agg(nmAccount || '|' || COALESCE(vlQuota::text, '') || '|' || COALESCE(vlBalance::text, '') || '|' || stActive, ',' ORDER BY nmAccount) FROM tblAccount"));
		}

		[Fact]
		public void NewItemAccount_Saved()
		{
			Database db = Db.Open();
			DSItemAccount ds = new BEItemAccount(db.Connection, null).Get("");
			using (frmItemAccountProperties dialog = new frmItemAccountProperties())
			{
				dialog.Shown += delegate {
					Find(dialog, "txtItem").Text = "Projeto";
					Find(dialog, "txtQuota").Text = "8";
					((Button)Find(dialog, "buttonOk")).PerformClick();
				};
				Assert.True(dialog.New(ds));
				Assert.Equal(1, dialog.row.idItemAccount);
				// The dialog adds its row to the data set it was given, and New returns that same
				// row.
				Assert.Same(dialog.row, ds.tblItemAccount.Rows.Cast<DSItemAccount.tblItemAccountRow>().Single());
			}
			// No balance was typed, so the saved balance 8.00 equals the quota.
			Assert.Equal("Projeto|8.00|8.00", Db.Exec("SELECT dsItem || '|' || vlQuota || '|' || vlBalance FROM tblItemAccount"));
		}
	}
}
