/*
 * Lists a server's user accounts next to the database users of the parent node's container. It
 * fetches those database users, sorts them by name and binds the view to the list. It then passes
 * the server's accounts, taken from sComputer and bNetwork, together with that view to the
 * inherited Load.
 */
using System;
using System.ServiceProcess;
using System.Windows.Forms;
using Console.Data;
using Console.Network;

namespace Console.TreeViewNodes
{
	public class treeServerUser : treeUsersNode
	{
		public bool bNetwork;

		public treeServerUser(string computer, bool abNetwork) : base(computer, Global.form) 
		{
			bNetwork = abNetwork;
		}

		protected override bool Load()
		{
			return Load("");
		}

		protected override bool Load(string name)
		{
			BEUser beUser = new BEUser(Global.data.Connection, 
				Global.data.Transaction);
			DSUser dsUser = beUser.Get(Parent.Text);
			// Comparisons on this table ignore letter case, so the name sort treats upper and
			// lower case alike.
			dsUser.tblUser.CaseSensitive = false;
			System.Data.DataView view = dsUser.tblUser.DefaultView;
			view.Sort = "nmUser ASC";
			form.ListView.DataView = view;
			NTObject[] users = (NTObject[])NTServerUsers.Open(bNetwork, sComputer,
				name).ToArray(typeof(NTObject));
			Load(users, view);
			return true;
		}
	}
}
