/*
 * The network's printers gathered under one node, which the network node adds when the
 * GroupNetworkPrinters setting is 1. It lists every printer of the database.
 */
using System;
using Console.Data;
using Console.ListViewItems;
using Console.VisualInterface;

namespace Console.TreeViewNodes
{
	public class treeNetworkPrintersNode : treePrintersNode
	{
		public treeNetworkPrintersNode(Database data, frmConsole f) : base("Impressoras", listItemPrinter.nImage, data, f)
		{
		}
	}
}
