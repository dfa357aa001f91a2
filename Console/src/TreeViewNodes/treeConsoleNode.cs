/*
 * Base of every node of the console tree. Selecting a node clears the list, sets its columns, task
 * and context menus and search panel, loads the node when it is not loaded yet and lists its child
 * nodes. Refresh drops what was loaded and, when the node is selected, shows it again.
 */
using System;
using System.Windows.Forms;
using Console.ListViewItems;
using Console.VisualInterface;

namespace Console.TreeViewNodes
{
	public class treeConsoleNode : TreeNode
	{
		public bool bLoaded = false;
		protected frmConsole form;

		public treeConsoleNode()
		{
			form = Global.form;
		}

		public treeConsoleNode(frmConsole f)
		{
			form = f;
		}

		public treeConsoleNode(string sText, int nImage) : this(sText, nImage, Global.form)
		{
		}

		public treeConsoleNode(string sText, int nImage, frmConsole f) : base(sText, nImage, nImage)
		{
			form = f;
		}

		public virtual bool OnSelect()
		{
			form.ListView.BeginUpdate();
			try
			{
				form.ListView.Items.Clear();
				form.ListView.DataView = null;
				ResetView();
				ConfigureMenu();
				form.menuTask.Visible = form.menuTask.MenuItems.Count > 0;
				ConfigureSearch();
				// A node without child nodes shows its own data, so it loads on every selection.
				if ((!bLoaded || Nodes.Count == 0) && !Load())
					return false;
				createListViewFromNodes();
			}
			finally
			{
				form.ListView.EndUpdate();
			}
			return true;
		}

		public virtual void Refresh()
		{
			bLoaded = false;
			if (IsSelected)
				OnSelect();
		}

		protected virtual bool Load()
		{
			bLoaded = true;
			return true;
		}

		public virtual void ResetView()
		{
			form.ListView.Items.Clear();
			form.ListView.Columns.Clear();
			form.ListView.Columns.Add(Global.strings.GetString("DS_NAME"), 200, HorizontalAlignment.Left);
			form.ListView.Sorting = SortOrder.Ascending;
		}

		public virtual void ConfigureMenu()
		{
			form.menuTask.MenuItems.Clear();
			TreeView.ContextMenu.MenuItems.Clear();
		}

		protected virtual void ConfigureSearch()
		{
			form.panelSearch.Controls.Clear();
			form.panelSearch.Visible = false;
		}

		public virtual MenuItem[] GetListViewMenuItems()
		{
			return new MenuItem[0];
		}

		protected virtual void createListViewFromNodes()
		{
			foreach (TreeNode t in Nodes)
			{
				listItemConsole item = GetListItem(t);
				if (item != null)
					form.ListView.Items.Add(item);
			}
		}

		protected virtual listItemConsole GetListItem(TreeNode t)
		{
			listItemConsole item = new listItemConsole(t.Text, t.ImageIndex);
			item.treeNode = t as treeConsoleNode;
			return item;
		}
	}
}
