/*
 * A node of one account under the accounts node, named after it, holding its row in vi.
 */
using System;
using Console.Data;
using Console.VisualInterface;

namespace Console.TreeViewNodes
{
	public class treeAccountNode : treeConsoleNode
	{
		public VIAccount vi;

		public treeAccountNode(DSAccount.tblAccountRow row) : base(row.nmAccount, (int)treeConsole.Images.Account)
		{
			vi = new VIAccount(row);
		}
	}
}
