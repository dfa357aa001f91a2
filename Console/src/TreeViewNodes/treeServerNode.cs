/*
 * A server container of the database: the server's users (its accounts merged with the stored
 * ones) are its child node.
 */
using System;
using Console.VisualInterface;

namespace Console.TreeViewNodes
{
	public class treeServerNode : treeContainerNode
	{
		public treeServerNode(string nmContainer, int idContainer) : base(nmContainer, (int)treeConsole.Images.Server)
		{
			this.idContainer = idContainer;
		}

		protected override bool Load()
		{
			Nodes.Clear();
			// The accounts are read from the network, by the server's UNC name.
			Nodes.Add(new treeServerUser("\\\\" + Text, true));
			bLoaded = true;
			return true;
		}
	}
}
