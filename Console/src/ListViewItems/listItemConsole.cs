/*
 * Base of the console's list items. An item may stand for a tree node, which opening the item
 * selects; right-clicking it adds the item's own commands to the list's menu.
 */
using System;
using System.Windows.Forms;
using Console.TreeViewNodes;

namespace Console.ListViewItems
{
	public class listItemConsole : ListViewItem
	{
		public treeConsoleNode treeNode;

		public listItemConsole()
		{
		}

		public listItemConsole(string sText, int nImage) : base(sText, nImage)
		{
		}

		protected virtual void AddMenuItems(Menu m)
		{
		}

		public void FillMenu(Menu m)
		{
			AddMenuItems(m);
		}
	}
}
