/*
 * Tests the console's startup and its tree-and-list window: Program.Main is run with an
 * Application.Idle handler that closes the window once it is up, a node subclass counts how often
 * its contents load, and Global's message helpers are checked against the texts
 * MessageBoxes.Answer captures.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Console.TreeViewNodes;
using Console.VisualInterface;
using Xunit;

namespace Console.Tests
{
	public class ConsoleTests
	{
		/// <summary>
		/// A leaf node whose Load counts its calls and adds one list line per call, so a test can
		/// see whether selecting or refreshing reloaded it.
		/// </summary>
		class CountingNode : treeConsoleNode
		{
			public int loads;

			public CountingNode(frmConsole f) : base("Folha", 0, f)
			{
			}

			protected override bool Load()
			{
				loads++;
				form.ListView.Items.Add("linha " + loads);
				bLoaded = true;
				return true;
			}
		}

		[Fact]
		public void Main_OpensTheWindowOnTheDatabase_WithTheRootNodes()
		{
			string[] roots = null;
			EventHandler close = null;
			// Waits until the main window is visible, then removes itself so it runs once, records
			// the root node texts and closes the window, which lets Program.Main return.
			close = delegate
			{
				if (Global.form != null && Global.form.Visible)
				{
					Application.Idle -= close;
					roots = Global.form.TreeView.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
					Global.form.Close();
				}
			};
			Application.Idle += close;
			// Blocks until the Idle handler closes the window; roots stays null if the window
			// never became visible.
			Program.Main();
			Assert.Equal(System.Data.ConnectionState.Open, Global.data.Connection.State);
			Assert.Contains("Relatórios", roots);
		}

		[Fact]
		public void SelectingANode_LoadsItOnceAndListsItsChildren_RefreshReloads()
		{
			Db.Open();
			using (frmConsole form = new frmConsole())
			{
				form.Show();
				treeNoLeafNode folder = new treeNoLeafNode(form);
				folder.Text = "Pasta";
				CountingNode leaf = new CountingNode(form);
				folder.Nodes.Add(leaf);
				form.TreeView.Nodes.Add(folder);

				form.TreeView.SelectedNode = folder;
				// Selecting a folder lists its children by name under a "Nome" column instead of
				// loading them.
				Assert.Equal(new[] { "Folha" }, form.ListView.Items.Cast<ListViewItem>().Select(i => i.Text));
				Assert.Equal(leaf, ((ListViewItems.listItemConsole)form.ListView.Items[0]).treeNode);
				Assert.Equal("Nome", form.ListView.Columns[0].Text);

				form.TreeView.SelectedNode = leaf;
				// Selecting the leaf loads it exactly once.
				Assert.Equal(1, leaf.loads);
				Assert.Equal(new[] { "linha 1" }, form.ListView.Items.Cast<ListViewItem>().Select(i => i.Text));
				Assert.False(form.menuTask.Visible);
				Assert.False(form.panelSearch.Visible);

				// Refresh calls Load again and the list is replaced, not appended to: only "linha
				// 2" remains.
				leaf.Refresh();
				Assert.Equal(2, leaf.loads);
				Assert.Equal(new[] { "linha 2" }, form.ListView.Items.Cast<ListViewItem>().Select(i => i.Text));
			}
		}

		[Fact]
		public void MessageHelpers_ShowTheLookedUpTexts()
		{
			DialogResult answer = DialogResult.None;
			var texts = MessageBoxes.Answer(() =>
			{
				Global.ShowWarning("MSG_NO_SERVERS");
				Global.ShowWarning("MSG_COULDNT_CONNECT_SERVER", "recusada");
				Global.ShowError(new Exception("falhou"));
				Global.ShowMsg("texto pronto");
			});
			Assert.Equal(new[] { "Nenhum servidor cadastrado.", "Não foi possível conectar ao servidor.\nrecusada", "falhou", "texto pronto" }, texts);
			// The second argument is the button MessageBoxes.Answer presses, and ShowQuestion
			// hands that result back.
			texts = MessageBoxes.Answer(() => answer = Global.ShowQuestion("MSG_SURE_WANT_TO_DELETE", MessageBoxDefaultButton.Button2), DialogResult.No);
			Assert.Equal(new[] { "Tem certeza de que deseja excluir?" }, texts);
			Assert.Equal(DialogResult.No, answer);
		}
	}
}
