/*
 * Tree node for item accounts. Load fetches every account into the field ds and fills the list,
 * and ResetView adds balance and quota columns. The task menu, the context menu and the list menu
 * all reach OnAddItem, which opens the properties form against ds.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Console.ListViewItems;
using Console.VisualInterface;
using Console.Data;

namespace Console.TreeViewNodes 
{
	public class treeItemsAccountNode : treeConsoleNode
	{
		protected DSItemAccount ds;

		public treeItemsAccountNode() : base(Global.form)
		{
			this.ImageIndex = (int)treeConsole.Images.Account;
			this.SelectedImageIndex = this.ImageIndex;
			Text = Global.strings.GetString("DS_ITEMS_ACCOUNT");
		}

		public override void ConfigureMenu() 
		{
			base.ConfigureMenu();
			MenuItem menu = form.menuTask;
			MenuItem item;
			item = new MenuItem(Global.strings.GetString("DS_MENU_ADD_ITEMACCOUNT"),
            new EventHandler(OnAddItem));
			menu.MenuItems.Add(item);
			// The item is cloned for the context menu because a menu item can have only one parent
			// menu.
			this.TreeView.ContextMenu.MenuItems.Add(item.CloneMenu());
			menu.Visible = true;
		}

		public void OnAddItem(object sender, EventArgs e)
		{
			// A load runs first so that ds is filled before it is handed to the properties form.
			if (! bLoaded)
			{
				Load();
			}

			frmItemAccountProperties itemAccountProperties 
				= new frmItemAccountProperties();
			
			using (itemAccountProperties)
			if (itemAccountProperties.New(ds))
			{
				// When this node is shown, only the new row is appended. Otherwise the node is
				// selected instead of changing a list that shows another node.
				if ( this.IsSelected)
				{
					Global.form.ListView.Items.Add(new listItemItemAccount(itemAccountProperties.row));
				}
				else
				{
					Global.form.TreeView.SelectedNode = this;
				}
			}
		}

		protected override bool Load()
		{
			// A reload while shown clears the list first, and ds is replaced on every load.
			if (bLoaded && IsSelected) 
			{
				Global.form.ListView.Items.Clear();
			}

			ds = new BEItemAccount(Global.data.Connection, 
				Global.data.Transaction).Get("");
			
			foreach (DSItemAccount.tblItemAccountRow row in ds.tblItemAccount.Rows)
			{
				Global.form.ListView.Items.Add(new listItemItemAccount(row));
			}

			bLoaded = true;
			return true;
		}

		public override void ResetView()
		{
			base.ResetView();
			form.ListView.Columns.Add(Global.strings.GetString("DS_BALANCE"), 
				80, HorizontalAlignment.Right);
			form.ListView.Columns.Add(Global.strings.GetString("DS_QUOTA"), 
				80, HorizontalAlignment.Right);
		}

		public override System.Windows.Forms.MenuItem[]
			GetListViewMenuItems() 
		{
			MenuItem[] items = new MenuItem[1];
			items[0] = new MenuItem(Global.strings.GetString("DS_MENU_ADD_ITEMACCOUNT"), new EventHandler(OnAddItem));
			return items;
		}
	}
}
