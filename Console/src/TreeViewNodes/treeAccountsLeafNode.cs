/*
 * Account leaf node that delegates menus, loading, columns and list menu items to a VIAccounts
 * helper. Unlike the folder variant, it does not reset bLoaded when selected.
 */
using System;
using System.Windows.Forms;
using Nordanix.NetworkServices;
using Console.Data;
using Console.ListViewItems;
using Console.VisualInterface;
using String=System.String;


namespace Console.TreeViewNodes
{
	public class treeAccountsLeafNode : treeConsoleNode
	{
		VIAccounts	vi;
		
		public treeAccountsLeafNode() : base(Global.form)
		{
			vi = new VIAccounts(this);
		}

		public override void ConfigureMenu()
		{
			base.ConfigureMenu();
			vi.ConfigureMenu();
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
	}
}
