/*
 * Tree node for a container's database users. ResetView builds the shared user columns plus an
 * active column. Load fills the list with either all users or only active ones, as a stored
 * configuration flag says. The task and context menus let the user toggle that flag or create a
 * user, and toggling stores the flag and refreshes the node.
 */
using System;
using System.Windows.Forms;
using Console.ListViewItems;
using Console.VisualInterface;
using Console.Data;

namespace Console.TreeViewNodes
{
	public class treeDbUsersNode : treeConsoleNode
	{
		public treeDbUsersNode() 
			: base(Global.strings.GetString("DS_USERS"), 
                  (int)VisualInterface.treeConsole.Images.User, 
                  Global.form)
		{
		}

		public override void ResetView() 
		{
			base.ResetView();
			form.ListView.Columns.AddRange(
                new UserColumnsMaker().make());
			form.ListView.Columns.Add(
                Global.strings.GetString("DS_ACTIVE"), 40, 
                HorizontalAlignment.Left);
			form.ListView.Sorting = SortOrder.None;
		}

		protected override bool Load()
		{
			// The list is cleared only on a reload while this node is shown; a first load appends
			// to the list as it stands.
			if (bLoaded && IsSelected)
			{
				Global.form.ListView.Items.Clear();
			}
			DSUser ds;
			if (new BEConfiguration(Global.data.Connection,
				    Global.data.Transaction).shallShowInactiveUsers()) {
				// Parent.Text is the container key for both queries.
				ds = Global.data.GetUsers(Parent.Text);
			} else {
				ds = new BEUser(Global.data.Connection,
					Global.data.Transaction).fetchActiveByContainer(
					Parent.Text);
			}

			// Rows are added in name order through the sorted default view, and that same view is
			// then bound as the list's data view.
			ds.tblUser.DefaultView.Sort = "nmUser asc";
			foreach(System.Data.DataRowView row in ds.tblUser.DefaultView)
			{
				Global.form.ListView.Items.Add(new listItemDbUser((DSUser.tblUserRow)row.Row));
			}
			form.ListView.DataView = ds.tblUser.DefaultView;

			bLoaded = true;
			return true;
		}

		private void createMenu(Menu.MenuItemCollection parent)
		{
			parent.Add(new ShowInactive(this).init());
			parent.Add(new MenuItem("-"));
			parent.Add(new NewUser(this));
		}

		public override void ConfigureMenu()
		{
			base.ConfigureMenu();

			createMenu(Global.form.menuTask.MenuItems);
			// The items are built twice because a MenuItem instance can belong to only one menu.
			createMenu(this.TreeView.ContextMenu.MenuItems);
		}

		public override MenuItem[] GetListViewMenuItems() {
			MenuItem[] items = new MenuItem[1];
			items[0] = new NewUser(this);
			return items;
		}

		// Separated menu items ////////////////////////////////////

		private class NewUser : MenuItem
		{
			private TreeNode owner_;

			public NewUser(TreeNode owner) 
			{
				Text = Global.strings.GetString("DS_MENU_NEW");
				Click += new EventHandler(onClick);
				owner_ = owner;
			}

			private void onClick(object sender, EventArgs e)
			{
				owner_.TreeView.SelectedNode = owner_;
				using (frmUserPropertiesPro dialog = new frmUserPropertiesPro())
					dialog.create(Global.form.ListView);
			}
		}

		private class ShowInactive : MenuItem
		{
			private treeConsoleNode owner_;

			public ShowInactive(treeConsoleNode owner) 
			{
				Text = Global.strings.GetString("DS_SHOW_INACTIVE");
				Click += new EventHandler(onClick);
				owner_ = owner;
			}

			public MenuItem init() 
			{
				// The tick mirrors the stored flag when the menu is built, so it agrees with what
				// Load showed.
				this.Checked = new BEConfiguration(
					Global.data.Connection,
					Global.data.Transaction).shallShowInactiveUsers();
				return this;
			}

			private void onClick(object sender, EventArgs e)
			{
				// The check is flipped first, then the new state is stored as "1" or "0", and the
				// owning node is refreshed so its list follows the new setting.
				this.Checked = !this.Checked;
				new BEConfiguration(
					Global.data.Connection,
					Global.data.Transaction).Set(
                    BEConfiguration.Parameters.ShowInactiveUsers,
					"Show inactive users",
					(this.Checked) ? "1" : "0");
				owner_.Refresh();
			}
		}
	}
}
