/*
 * A computer's user accounts (a server's, or a domain controller's for its domain). Each account is
 * listed as the stored user of that name when there is one, with its commands, or else by its name
 * alone. Inactive stored users are listed only while the ShowInactiveUsers setting is on, which the
 * node's menu toggles.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Console.Data;
using Console.ListViewItems;
using Console.Network;
using Console.VisualInterface;

namespace Console.TreeViewNodes
{
	public class treeUsersNode : treeConsoleNode
	{
		protected string sComputer;

		public treeUsersNode(string computer, frmConsole f) : base(Global.strings.GetString("DS_USERS"), (int)treeConsole.Images.Users, f)
		{
			sComputer = computer;
		}

		protected override bool Load()
		{
			return Load("");
		}

		/// <summary>
		/// Lists the accounts whose names sort at or after name, with no stored users to match.
		/// </summary>
		protected virtual bool Load(string name)
		{
			Load((NTObject[])NTServerUsers.Open(true, sComputer, name).ToArray(typeof(NTObject)), null);
			return true;
		}

		/// <summary>
		/// view holds the stored users sorted by nmUser, or is null.
		/// </summary>
		protected void Load(NTObject[] users, DataView view)
		{
			bool bShowInactive = Global.data.createConfiguration().shallShowInactiveUsers();
			foreach (NTObject user in users)
			{
				int index = view == null ? -1 : view.Find(user.Name);
				if (index < 0)
				{
					form.ListView.Items.Add(new listItemUser(user.Name, (int)treeConsole.Images.User));
					continue;
				}
				DSUser.tblUserRow row = (DSUser.tblUserRow)view[index].Row;
				if (bShowInactive || row.IsstActiveNull() || row.stActive == 1)
					form.ListView.Items.Add(new listItemDbUser(row));
			}
			bLoaded = true;
		}

		public override void ResetView()
		{
			base.ResetView();
			form.ListView.Columns.AddRange(new UserColumnsMaker().make());
			form.ListView.Columns.Add(Global.strings.GetString("DS_ACTIVE"), 40, HorizontalAlignment.Left);
		}

		public override void ConfigureMenu()
		{
			base.ConfigureMenu();
			form.menuTask.MenuItems.Add(newShowInactive());
			TreeView.ContextMenu.MenuItems.Add(newShowInactive());
		}

		private MenuItem newShowInactive()
		{
			return new ShowInactiveMenu(this, "DS_SHOW_INACTIVE", BEConfiguration.Parameters.ShowInactiveUsers,
				Global.data.createConfiguration().shallShowInactiveUsers());
		}
	}
}
