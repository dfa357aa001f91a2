/*
 * Drives the console's tree over a domain described in the directory file that Lan writes, and
 * checks how domain branches, logins, organizational-unit user lists, the all-users search and the
 * fallback after a directory failure load. Open places each test's domain element after the fixed
 * server element and before a second domain, FILIAL, and runs the fixed container and
 * IntegrateDomain rows before the test's own SQL. Empresa stores a login on the global EMPRESA
 * domain object before selecting its node, so that node's branch loads without a login dialog. The
 * one test that needs the dialog clears the user and queues answers instead.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Console.TreeViewNodes;
using Console.VisualInterface;
using Xunit;

namespace Console.Tests
{
	public class DomainTests
	{
		/// <summary>
		/// The server element comes first in every directory, and both its langroup and its domain
		/// name EMPRESA.
		/// </summary>
		const string Server = "<computer name='SRVPRINT' langroup='EMPRESA' domain='EMPRESA' />";
		/// <summary>
		/// After the truncate in Db.Open, EMPRESA becomes container 1 and SRVPRINT container 2,
		/// which is why the tests' user rows use idContainer 1. The configuration row sets
		/// IntegrateDomain to '1'.
		/// </summary>
		static readonly string[] Sql = {
			"INSERT INTO tblContainer (nmContainer, idType) VALUES ('EMPRESA', 1), ('SRVPRINT', 2)",
			"INSERT INTO tblConfiguration VALUES ('IntegrateDomain', '', '1')" };

		static Lan Open(string domain, params string[] sql)
		{
			// This order is why the root lists SRVPRINT, EMPRESA, FILIAL.
			return new Lan(Server + domain + "<domain name='FILIAL' controller='DC02' />", Sql.Concat(sql).ToArray());
		}

		/// <summary>
		/// The domain node EMPRESA, selected, with the administrator's login kept for it.
		/// </summary>
		static TreeNode Empresa(Lan lan)
		{
			// Setting user and password on the object that getDomain returns, before the node is
			// selected, is what keeps lan.asked empty.
			Domain domain = Global.getDomain("EMPRESA");
			domain.user = "EMPRESA\\admin";
			domain.password = "admin";
			// The root is selected first so that its children are loaded and EMPRESA can be found,
			// and selecting EMPRESA then loads its branch.
			return lan.Select(Lan.Child(lan.Select(lan.Root), "EMPRESA"));
		}

		[Fact]
		public void DomainBranch_TrustedDomainsOUsAndGlobalGroups()
		{
			using (Lan lan = Open("<domain name='EMPRESA' controller='DC01'><trust name='FILIAL' />"
				+ "<group name='Admins' /><group name='Vendedores' /><user login='admin' password='admin' />"
				+ "<ou name='Vendas'><ou name='Sul' /></ou><ou name='Financeiro' /></domain>"))
			{
				TreeNode domain = Empresa(lan);
				Assert.Equal(new[] { "treeServerNode", "treeDomain", "treeDomain" }, Lan.Types(lan.Root));
				Assert.Equal(new[] { "SRVPRINT", "EMPRESA", "FILIAL" }, lan.Root.Nodes.Cast<TreeNode>().Select(n => n.Text));
				// Users and global groups come before the OUs, and only top-level OUs are children
				// here: Sul appears only once Vendas is selected.
				Assert.Equal(new[] { "treeADUsersNode", "treeGlobalGroupsNode", "OU", "OU" }, Lan.Types(domain));
				Assert.Equal(new[] { "Vendas", "Financeiro" }, domain.Nodes.OfType<OU>().Select(n => n.Text));
				Assert.Empty(lan.asked);

				lan.Select(Lan.Child<treeGlobalGroupsNode>(domain));
				Assert.Equal(new[] { "Admins", "Vendedores" }, lan.Items());
				Assert.Equal(new[] { "Sul" }, lan.Select(Lan.Child(domain, "Vendas")).Nodes.Cast<TreeNode>().Select(n => n.Text));
			}
		}

		[Fact]
		public void WrongLogin_AskedAgain_CancelStopsTheLoad()
		{
			using (Lan lan = Open("<domain name='EMPRESA' controller='DC01'><user login='admin' password='admin' /><ou name='Vendas' /></domain>"))
			{
				Domain domain = Global.getDomain("EMPRESA");
				domain.user = null;
				// The first login dialog gets the wrong password, and the second is cancelled. Lan
				// would cancel any further dialog as well.
				lan.Answer(f =>
				{
					((frmLogin)f).textUser.Text = "admin";
					((frmLogin)f).textPwd.Text = "errada";
					f.AcceptButton.PerformClick();
				}, f => f.CancelButton.PerformClick());
				TreeNode node = lan.Select(Lan.Child(lan.Select(lan.Root), "EMPRESA"));
				Assert.Equal(new[] { "frmLogin", "frmLogin" }, lan.asked);
				// The typed user is kept as EMPRESA\admin even though the password failed, while
				// the node stays empty and not loaded.
				Assert.Equal("EMPRESA\\admin", domain.user);
				Assert.Empty(node.Nodes);
				Assert.False(((treeConsoleNode)node).bLoaded);
			}
		}

		[Fact]
		public void OUUsers_SortedByLogin_MatchedWithStoredUsersBeyond500()
		{
			// The logins u0000, U0001, u0002 and so on alternate case by parity, so the order
			// checked below must ignore case. With zeta, Beta and alfa, the OU holds 603 users.
			string users = string.Concat(Enumerable.Range(0, 600).Select(i => string.Format("<user login='{0}{1:0000}' />", i % 2 == 0 ? "u" : "U", i)));
			// Only alfa and u0551 are stored. u0551 sorts at index 553 (alfa, Beta, then u0000
			// onward), which is past the first 500 users.
			using (Lan lan = Open("<domain name='EMPRESA' controller='DC01'><user login='admin' password='admin' />"
				+ "<ou name='Massa'><user login='zeta' />" + users + "<user login='Beta' /><user login='alfa' /></ou></domain>",
				"INSERT INTO tblUser (nmUser, idContainer, dsUDN) VALUES ('alfa', 1, 'Alfa Silva'), ('u0551', 1, 'Usuário 551')"))
			{
				lan.Select(Lan.Child(Empresa(lan), "Massa"));
				string[] items = lan.Items();
				Assert.Equal(603, items.Length);
				Assert.Equal(new[] { "alfa", "Beta", "u0000", "U0001" }, items.Take(4));
				Assert.Equal("zeta", items.Last());
				Assert.Equal(items.OrderBy(s => s, StringComparer.OrdinalIgnoreCase), items);
				Assert.Equal("Usuário 551", lan.Item("u0551").SubItems[5].Text);
				Assert.Equal("Alfa Silva", lan.Item("alfa").SubItems[5].Text);
				// A login with no stored row has only its name column.
				Assert.Single(lan.Item("U0553").SubItems);
				// The list's DataView holds just the two stored rows that were matched.
				Assert.Equal(2, lan.form.ListView.DataView.Count);
			}
		}

		[Fact]
		public void AllUsersSearch_ListsTheLoginsThatStartWithTheText()
		{
			using (Lan lan = Open("<domain name='EMPRESA' controller='DC01'><user login='admin' password='admin' />"
				+ "<ou name='Vendas'><user login='ana' /><user login='Bruno' /><ou name='Sul'><user login='carla' /></ou></ou></domain>",
				"INSERT INTO tblUser (nmUser, idContainer, dsUDN) VALUES ('bruno', 1, 'Bruno Lima')"))
			{
				// Selecting the all-users node shows the search panel.
				lan.Select(Lan.Child<treeADUsersNode>(Empresa(lan)));
				SearchADUser search = (SearchADUser)lan.form.panelSearch.Controls[0];
				Assert.True(lan.form.panelSearch.Visible);

				// The item text is bruno, from the stored row, although the directory spells it
				// Bruno. The search matched the start of the login while ignoring case.
				search.txtSearchFor.Text = "b";
				((Button)search.Controls.Find("buttonSearch", false)[0]).PerformClick();
				Assert.Equal(new[] { "bruno" }, lan.Items());
				Assert.Equal("Bruno Lima", lan.Item("bruno").SubItems[5].Text);

				search.txtSearchFor.Text = "A";
				((Button)search.Controls.Find("buttonSearch", false)[0]).PerformClick();
				// 'A' finds admin and ana but not carla.
				Assert.Equal(new[] { "admin", "ana" }, lan.Items());
				Assert.Single(lan.Item("ana").SubItems);
			}
		}

		[Fact]
		public void DirectoryFailure_FallsBackToTheControllersUsersAndGroups()
		{
			// directory='false' makes the directory lookup fail for EMPRESA. One message box
			// follows, and the branch falls back to the controller's users and global groups,
			// without OU nodes.
			using (Lan lan = Open("<domain name='EMPRESA' controller='DC01' directory='false'><group name='Admins' />"
				+ "<user login='ana' /><ou name='Vendas'><user login='admin' /></ou></domain>"))
			{
				TreeNode domain = Empresa(lan);
				Assert.Equal(new[] { "MessageBoxForm" }, lan.asked);
				Assert.Equal(new[] { "treeUsersNode", "treeGlobalGroupsNode" }, Lan.Types(domain));
				lan.Select(Lan.Child<treeUsersNode>(domain));
				// admin is listed although the directory puts it inside Vendas, which shows that
				// the fallback does not split users by OU.
				Assert.Equal(new[] { "admin", "ana" }, lan.Items());
			}
		}
	}
}
