/*
 * A LAN group (workgroup or domain) node. Its child nodes ask it to refresh, so the whole group
 * reloads (treeServersNode).
 */
using System;
using Console.VisualInterface;

namespace Console.TreeViewNodes
{
	public class treeLanGroup : treeContainerNode
	{
		public treeLanGroup(string sText) : base(sText, (int)treeConsole.Images.Workgroup)
		{
		}
	}
}
