/*
 * A tree node whose list shows its child nodes, each through GetListItem.
 */
using System;
using Console.VisualInterface;

namespace Console.TreeViewNodes
{
	public class treeNoLeafNode : treeConsoleNode
	{
		public treeNoLeafNode(frmConsole f) : base(f)
		{
		}
	}
}
