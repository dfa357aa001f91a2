/*
 * Account folder node that hands menus, loading, columns and list menu items to a VIAccounts
 * helper built around itself.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Nordanix.NetworkServices;
using Console.Data;
using Console.ListViewItems;
using Console.VisualInterface;
using String=System.String;


namespace Console.TreeViewNodes
{
	public class treeAccountsNoLeafNode : treeNoLeafNode
	{
		VIAccounts	vi;
		
		public treeAccountsNoLeafNode() : base(Global.form)
		{
			vi = new VIAccounts(this);
		}

		
		public override void ConfigureMenu()
		{
			base.ConfigureMenu();
			vi.ConfigureMenu();
		}
		
		public override bool OnSelect()
		{
			// Clearing the flag makes every selection reload the accounts instead of showing the
			// earlier load.
			bLoaded = false;
			return base.OnSelect();
		}
		
		protected override bool Load()
		{
			return vi.Load();
		}
		
		public override void ResetView()
		{
			base.ResetView();
			vi.ResetView();
		}

		public override MenuItem[] GetListViewMenuItems()
		{
			return vi.GetListViewMenuItems();
		}
		
		/// <summary>
		/// Builds the list entry for a child account node, which must be a treeAccountNode. Rows
		/// that are null, detached or deleted give null.
		/// </summary>
		protected override listItemConsole GetListItem(TreeNode t)
		{
			DSAccount.tblAccountRow row = ((treeAccountNode)t).vi.row;
			
			if( row == null ||
				row.RowState == DataRowState.Detached ||	// retorno nulo quando a account foi deletada
				row.RowState == DataRowState.Deleted ) {	// (selecoes de impressora por grupo)
				return null;
			}

			listItemAccount  item = new listItemAccount(row);
			// Links the item back to its tree node.
			item.treeNode = (treeConsoleNode)t;
			
			return item;
		}		
	}
}
