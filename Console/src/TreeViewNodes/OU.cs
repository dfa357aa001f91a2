/*
 * Represents a directory organizational unit as a tree node that loads its children and users when
 * Load runs. Load builds the chain of unit labels from the outermost enclosing OU down to this one
 * and asks the directory for the child units and users at that path. It adds one child node per
 * unit, sorts the users by login and turns them into list items plus a backing data set. OnSelect
 * shows only what the last successful Load cached.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Collections;
using Console.Data;
using Nordanix.NetworkServices;


namespace Console.TreeViewNodes
{
	public class OU : treeContainerNode
	{
		private Console.ListViewItems.listItemUser[] usersToShow;
		private DSUser usersFromData;
		private string domainName;
		private string user;
		private string password;

		public OU(string label, int domain, string domainName, string user, string password) : base(label, 24)
		{
			this.idContainer = domain;
			this.domainName = domainName;
			this.user = user;
			this.password = password;
		}

		protected override bool Load()
		{
			// Clearing first keeps a reload from duplicating child nodes.
			this.Nodes.Clear();
			try
			{
				Global.onProcessing();

				// base_ous is reused: first for child unit names, then for user objects.
				ArrayList path = new ArrayList(), base_ous = new ArrayList();

				fillOUChain(path);

				Nordanix.NetworkServices.MgdDirectory.findOUs(user, password, domainName, path, base_ous);
				foreach (string ou in base_ous)
				{
					this.Nodes.Add(new OU(ou, this.idContainer, domainName, user, password));
				}

				// Cleared so the user search does not append to the unit names.
				base_ous.Clear();
				Nordanix.NetworkServices.MgdDirectory.findUsers(user, password, domainName, path, base_ous);

				// Case-insensitive by login, so "adam" sorts before "Bob".
				base_ous.Sort(new CompareUser());
				treeADUsersNode.createListItemsAndDataSet(idContainer, base_ous, out usersToShow, out usersFromData);

			}
			catch (Exception ex)
			{
				Global.ShowWarning(ex);
				// bLoaded is left untouched, so the node is not marked as loaded.
				return false;
			}
			finally
			{
				Global.onIdle();
			}
			bLoaded = true;
			return true;
		}

		/// <summary>
		/// Recursion climbs first and adds on the way back, so nested OUs A &gt; B &gt; C yield A,
		/// B, C; it stops at the first parent that is not an OU.
		/// </summary>
		protected void fillOUChain(ArrayList root)
		{
			if (this.Parent is OU)
				((OU)Parent).fillOUChain(root);

			root.Add(this.Text);
		}

		protected override void createListViewFromNodes()
		{
		}

		public override bool OnSelect()
		{
			if (!base.OnSelect())
				return false;

			// With no users, nothing is added and the data view is not rebound.
			if (usersToShow != null && usersToShow.Length > 0)
			{
				Global.form.ListView.Items.AddRange(usersToShow);
				Global.form.ListView.DataView = this.usersFromData.tblUser.DefaultView;
			}
			return true;
		}

		public override void ResetView()
		{
			base.ResetView();
			form.ListView.Columns.AddRange(new UserColumnsMaker().make());
		}

		protected class CompareUser : IComparer
		{
			int IComparer.Compare(object one, object another)
			{
				return string.Compare(
					((Nordanix.NetworkServices.MgdDirectory.User)one).login,
					((Nordanix.NetworkServices.MgdDirectory.User)another).login,
					true);
			}
		}

	}
}
