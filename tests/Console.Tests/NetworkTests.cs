/*
 * Drives the console's main window against the test database and a directory file written for each
 * test, checking the network tree, stored users, the server's user list and stations. Lan builds
 * the fixture: it empties the database, runs the test's SQL, writes the directory file, hooks
 * Application.Idle and shows frmConsole, so the SQL and the directory content shape what the
 * window loads when it opens. Tests then select nodes through Lan, which makes the window load
 * them as a click would. They read the list view and queue answers for any modal dialog an action
 * opens. Dispose unhooks the handler, disposes the window and restores the file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Console.Data;
using Console.ListViewItems;
using Console.TreeViewNodes;
using Console.VisualInterface;
using Xunit;

namespace Console.Tests
{
	/// <summary>
	/// The console's window on the test database, with the directory file the test writes in place
	/// of the one the DirectoryFile setting names (put back at the end). Dialogs that open are
	/// answered in turn by the given answers, and cancelled when none is left.
	/// </summary>
	sealed class Lan : IDisposable
	{
		public frmConsole form;
		/// <summary>
		/// Records the type name of every modal form handled, in order, whether it was answered or
		/// cancelled.
		/// </summary>
		public List<string> asked = new List<string>();
		readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
		/// <summary>
		/// Idle fires many times while one dialog stays open, so seen keeps each modal form from
		/// being handled more than once.
		/// </summary>
		readonly HashSet<Form> seen = new HashSet<Form>();
		/// <summary>
		/// original is the file's prior text, or null when it did not exist, so that Dispose knows
		/// whether to restore it or delete it.
		/// </summary>
		readonly string path, original;

		public Lan(string directory, params string[] sql)
		{
			// Db.Open truncates and restarts identities, so the first containers and users
			// inserted get ids 1, 2 and so on, and the tests' SQL relies on this.
			Db.Open();
			foreach (string s in sql)
				Db.Exec(s);
			// The DirectoryFile setting is resolved relative to the test's base directory.
			path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["DirectoryFile"]);
			original = File.Exists(path) ? File.ReadAllText(path) : null;
			File.WriteAllText(path, "<network>" + directory + "</network>");
			// The handler is hooked before the window is created, so a modal dialog that opens
			// while the window loads is handled too.
			Application.Idle += answer;
			form = new frmConsole();
			form.Show();
		}

		/// <summary>
		/// Answers are used in queue order, one for each new modal form.
		/// </summary>
		public void Answer(params Action<Form>[] a)
		{
			foreach (Action<Form> x in a)
				answers.Enqueue(x);
		}

		void answer(object sender, EventArgs e)
		{
			// A copy of OpenForms is walked because an answer can close forms and change the
			// collection.
			foreach (Form f in new ArrayList(Application.OpenForms))
				if (f.Modal && seen.Add(f))
				{
					asked.Add(f.GetType().Name);
					// With no answer left the dialog is cancelled, so an unexpected dialog ends
					// instead of blocking the test.
					if (answers.Count > 0)
						answers.Dequeue()(f);
					else
						f.DialogResult = DialogResult.Cancel;
				}
		}

		public TreeNode Select(TreeNode node)
		{
			// Setting SelectedNode sets off the window's selection handling, which loads the
			// node's children and fills the list.
			form.TreeView.SelectedNode = node;
			return node;
		}

		public TreeNode Root
		{
			// Single throws unless exactly one NetworkCORP node sits at the top.
			get { return form.TreeView.Nodes.OfType<NetworkCORP>().Single(); }
		}

		public static TreeNode Child(TreeNode parent, string text)
		{
			// Single throws on no match or on several, so each lookup also works as an assertion.
			return parent.Nodes.Cast<TreeNode>().Single(n => n.Text == text);
		}

		public static T Child<T>(TreeNode parent)
		{
			return parent.Nodes.OfType<T>().Single();
		}

		public static string[] Types(TreeNode parent)
		{
			return parent.Nodes.Cast<TreeNode>().Select(n => n.GetType().Name).ToArray();
		}

		public string[] Items()
		{
			return form.ListView.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
		}

		public ListViewItem Item(string text)
		{
			return form.ListView.Items.Cast<ListViewItem>().Single(i => i.Text == text);
		}

		public static void Click(Menu.MenuItemCollection items, string key)
		{
			// A menu item is matched by the localized text of its key.
			items.Cast<MenuItem>().Single(m => m.Text == Global.strings.GetString(key)).PerformClick();
		}

		/// <summary>
		/// Right-clicks the selected items, as the window builds that menu, and clicks key.
		/// </summary>
		public void ItemMenu(string key)
		{
			// The selected node supplies the menu items first, then the first selected item adds
			// its own.
			ContextMenu menu = new ContextMenu(((treeConsoleNode)form.TreeView.SelectedNode).GetListViewMenuItems());
			((listItemConsole)form.ListView.SelectedItems[0]).FillMenu(menu);
			Click(menu.MenuItems, key);
		}

		public void Dispose()
		{
			Application.Idle -= answer;
			form.Dispose();
			if (original == null)
				File.Delete(path);
			else
				File.WriteAllText(path, original);
		}
	}

	public class NetworkTests
	{
		/// <summary>
		/// This is a server in workgroup EMPRESA with three local accounts, and impressao is also
		/// stored in the server-users test.
		/// </summary>
		const string Server = "<computer name='SRVPRINT' langroup='EMPRESA' domain=''>"
			+ "<user name='Administrador' /><user name='Convidado' /><user name='impressao' /></computer>";
		/// <summary>
		/// After the truncate, SRVPRINT is container 1 and EMPRESA container 2, and the user rows
		/// in these tests use those ids.
		/// </summary>
		const string Containers = "INSERT INTO tblContainer (nmContainer, idType) VALUES ('SRVPRINT', 2), ('EMPRESA', 1)";

		/// <summary>
		/// The workgroup's stored-users node, selected.
		/// </summary>
		static TreeNode StoredUsers(Lan lan)
		{
			// Root, EMPRESA, then the stored-users node are each selected in turn, so every next
			// level is loaded.
			return lan.Select(Lan.Child<treeDbUsersNode>(lan.Select(Lan.Child(lan.Select(lan.Root), "EMPRESA"))));
		}

		[Fact]
		public void Tree_HasServerAndWorkgroup_AndOtherNodesOnlyWhenTheirContainersExist()
		{
			using (Lan lan = new Lan(Server, "INSERT INTO tblContainer (nmContainer, idType) VALUES ('SRVPRINT', 2)"))
			{
				TreeNode root = lan.Select(lan.Root);
				// The workgroup node appears from the directory even though EMPRESA has no
				// container row.
				Assert.Equal(new[] { "treeServerNode", "treeWorkgroup" }, Lan.Types(root));
				Assert.Equal(new[] { "SRVPRINT", "EMPRESA" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text));

				// Containers of types 4, 5 and 3, with GroupNetworkPrinters set to 1, add four
				// nodes once Refresh rebuilds the root's children. The nodes come out as network
				// printers, clients, proxies and stations, whatever the insert order.
				Db.Exec("INSERT INTO tblContainer (nmContainer, idType) VALUES ('CLI01', 4), ('PRX01', 5), ('EST01', 3)");
				Global.data.createConfiguration().Set(BEConfiguration.Parameters.GroupNetworkPrinters, "", "1");
				((treeConsoleNode)root).Refresh();
				Assert.Equal(new[] { "treeServerNode", "treeWorkgroup", "treeNetworkPrintersNode", "treeClientsNode", "treeProxiesNode", "treeStationsNode" }, Lan.Types(root));
			}
		}

		[Fact]
		public void StoredUsers_ActiveOnlyUntilTheToggleStoresShowInactive()
		{
			// bruno is inactive in EMPRESA, ana is active there, and carla belongs to SRVPRINT's
			// container, so only ana shows at first.
			using (Lan lan = new Lan(Server, Containers,
				"INSERT INTO tblUser (nmUser, idContainer, stActive) VALUES ('bruno', 2, 0), ('ana', 2, 1), ('carla', 1, 1)"))
			{
				StoredUsers(lan);
				Assert.Equal(new[] { "ana" }, lan.Items());

				// Each click stores the toggled ShowInactiveUsers value and reloads the list. An
				// inactive user's column 7 reads DS_NO.
				Lan.Click(lan.form.menuTask.MenuItems, "DS_SHOW_INACTIVE");
				Assert.Equal("1", Db.Exec("SELECT vlParameter FROM tblConfiguration WHERE nmParameter = 'ShowInactiveUsers'"));
				Assert.Equal(new[] { "ana", "bruno" }, lan.Items());
				Assert.Equal(Global.strings.GetString("DS_NO"), lan.Item("bruno").SubItems[7].Text);

				Lan.Click(lan.form.menuTask.MenuItems, "DS_SHOW_INACTIVE");
				Assert.Equal("0", Db.Exec("SELECT vlParameter FROM tblConfiguration WHERE nmParameter = 'ShowInactiveUsers'"));
				Assert.Equal(new[] { "ana" }, lan.Items());
			}
		}

		[Fact]
		public void SelectedUsers_DeactivatedActivatedAndDeletedInTheDatabase_AFailedSaveRejected()
		{
			// ShowInactiveUsers is on, so deactivated users stay listed. The JobHistory row's
			// idUser 3 is carla, the third user inserted.
			using (Lan lan = new Lan(Server, Containers,
				"INSERT INTO tblConfiguration VALUES ('ShowInactiveUsers', '', '1')",
				"INSERT INTO tblUser (nmUser, idContainer, stActive) VALUES ('ana', 2, 1), ('bruno', 2, 1), ('carla', 2, 1)",
				"INSERT INTO JobHistory (idUser, dtStart, nuPages) VALUES (3, now(), 1)"))
			{
				StoredUsers(lan);
				lan.Item("ana").Selected = true;
				lan.Item("bruno").Selected = true;
				// Deactivate acts on both selected items in one click, and the list item is
				// updated along with the row.
				lan.ItemMenu("DS_DEACTIVATE");
				Assert.Equal(2L, Db.Exec("SELECT COUNT(*) FROM tblUser WHERE stActive = 0 AND nmUser IN ('ana', 'bruno')"));
				Assert.Equal(Global.strings.GetString("DS_NO"), lan.Item("ana").SubItems[7].Text);
				lan.ItemMenu("DS_ACTIVATE");
				Assert.Equal(3L, Db.Exec("SELECT COUNT(*) FROM tblUser WHERE stActive = 1"));

				lan.Item("bruno").Selected = false;
				// The Yes answer confirms the deletion dialog for ana, the only item still
				// selected.
				lan.Answer(f => f.DialogResult = DialogResult.Yes);
				lan.ItemMenu("DS_DELETE");
				Assert.Equal(new[] { "bruno", "carla" }, lan.Items());
				Assert.Equal(0L, Db.Exec("SELECT COUNT(*) FROM tblUser WHERE nmUser = 'ana'"));

				// carla has printed, so the database refuses to delete her: the row is put back.
				lan.Item("carla").Selected = true;
				lan.Answer(f => f.DialogResult = DialogResult.Yes);
				Assert.ThrowsAny<Exception>(() => lan.ItemMenu("DS_DELETE"));
				// RowState Unchanged shows that the pending deletion was undone, not left as
				// Deleted in the table.
				Assert.Equal(System.Data.DataRowState.Unchanged, lan.form.ListView.DataView.Table.Select("nmUser = 'carla'")[0].RowState);
				Assert.Equal(new[] { "bruno", "carla" }, lan.Items());
				Assert.Equal(1L, Db.Exec("SELECT COUNT(*) FROM tblUser WHERE nmUser = 'carla'"));
			}
		}

		[Fact]
		public void NewUser_SavedByTheDialogInTheWorkgroupAndListed()
		{
			using (Lan lan = new Lan(Server, Containers))
			{
				StoredUsers(lan);
				// The answer fills the properties dialog and accepts it, with the quota typed as
				// 25.
				lan.Answer(f =>
				{
					f.Controls.Find("textName", true)[0].Text = "diego";
					f.Controls.Find("textUDN", true)[0].Text = "Diego Alves";
					((CheckBox)f.Controls.Find("checkColor", true)[0]).Checked = false;
					((CheckBox)f.Controls.Find("checkConfirm", true)[0]).Checked = true;
					f.Controls.Find("txtQuota", true)[0].Text = "25";
					f.AcceptButton.PerformClick();
				});
				Lan.Click(lan.form.menuTask.MenuItems, "DS_MENU_NEW");
				Assert.Equal(new[] { "frmUserPropertiesPro" }, lan.asked);
				// Read from left to right: container 2 is EMPRESA, active 1, color 0 from the
				// cleared box, simplex 1, confirm 1, and the quota 25 stored as both quota and
				// balance.
				Assert.Equal("2|Diego Alves|1|0|1|1|25.00|25.00",
					Db.Exec("SELECT idContainer || '|' || dsUDN || '|' || stActive || '|' || stAllowColor || '|' || stAllowSimplex || '|' || stConfirmPrint || '|' || vlQuota || '|' || vlBalance FROM tblUser WHERE nmUser = 'diego'"));
				Assert.Equal(new[] { "diego" }, lan.Items());
			}
		}

		[Fact]
		public void RemoveClient_DemotesItToAStationAndDropsItsNode()
		{
			// CLI01 and CLI02 are clients of type 4.
			using (Lan lan = new Lan(Server, "INSERT INTO tblContainer (nmContainer, idType) VALUES ('SRVPRINT', 2), ('CLI01', 4), ('CLI02', 4)"))
			{
				TreeNode clients = lan.Select(Lan.Child<treeClientsNode>(lan.Select(lan.Root)));
				lan.Select(Lan.Child(clients, "CLI01"));
				Lan.Click(lan.form.menuTask.MenuItems, "ds-remove");
				// The removed client's row stays, with its type changed from 4 to 3, and only its
				// node leaves the tree.
				Assert.Equal(3, Db.Exec("SELECT idType FROM tblContainer WHERE nmContainer = 'CLI01'"));
				Assert.Equal(new[] { "CLI02" }, clients.Nodes.Cast<TreeNode>().Select(n => n.Text));
			}
		}

		[Fact]
		public void ServerUsers_AccountsMergedWithCopierUsers_SortedWithoutDuplicates()
		{
			// impressao is both a local account and a stored user with idPrinterUser, copiadora is
			// stored only, and zeca has no idPrinterUser and is left out.
			using (Lan lan = new Lan(Server, Containers,
				"INSERT INTO tblUser (nmUser, idContainer, idPrinterUser) VALUES ('impressao', 1, 1), ('copiadora', 1, 2), ('zeca', 1, NULL)"))
			{
				TreeNode server = lan.Select(Lan.Child(lan.Select(lan.Root), "SRVPRINT"));
				lan.Select(Lan.Child<treeServerUser>(server));
				// The lists are merged, sorted while ignoring case, and impressao appears once.
				Assert.Equal(new[] { "Administrador", "Convidado", "copiadora", "impressao" }, lan.Items());
				// A name found in both lists shows as the stored user's item type.
				Assert.IsType<listItemDbUser>(lan.Item("impressao"));
				Assert.IsType<listItemUser>(lan.Item("Convidado"));
			}
		}

		[Fact]
		public void ServerUsers_OfAServerTheDirectoryLacks_ShowTheLookedUpError()
		{
			// SRVOUTRO is stored as a server but has no element in the directory.
			using (Lan lan = new Lan(Server, "INSERT INTO tblContainer (nmContainer, idType) VALUES ('SRVOUTRO', 2)"))
			{
				List<string> shown = new List<string>();
				Action<Form> ok = f => { shown.Add(MessageBoxes.Text(f)); f.DialogResult = DialogResult.OK; };
				// Two OK answers record the text of the message box each time.
				lan.Answer(ok, ok);
				lan.Select(Lan.Child<treeServerUser>(lan.Select(Lan.Child(lan.Select(lan.Root), "SRVOUTRO"))));
				// The root warns first that it couldn't reach SRVOUTRO's LAN group.
				Assert.Equal("Erro ao carregar os usuários.", shown.Last());
			}
		}

		[Fact]
		public void Stations_ListedWithTheirRegistryDate()
		{
			// EST02 has no registry date, and stations list by name whatever the insert order.
			using (Lan lan = new Lan(Server, "INSERT INTO tblContainer (nmContainer, idType, dtRegistry) VALUES ('SRVPRINT', 2, NULL), ('EST02', 3, NULL), ('EST01', 3, '2024-05-01')"))
			{
				lan.Select(Lan.Child<treeStationsNode>(lan.Select(lan.Root)));
				Assert.Equal(new[] { "EST01", "EST02" }, lan.Items());
				// The date is shown in the local short format, so the comparison holds in any
				// culture.
				Assert.Equal(new DateTime(2024, 5, 1).ToShortDateString(), lan.Item("EST01").SubItems[1].Text);
			}
		}
	}
}
