/*
 * The global groups of a domain, as its controller names them, listed.
 */
using System;
using System.Collections;
using Nordanix.NetworkServices;
using Console.ListViewItems;
using Console.VisualInterface;

namespace Console.TreeViewNodes
{
	/// <summary>
	/// Lists the global group names that GetGlobalGroups puts into groups for the node's domain
	/// controller, adding them straight to the form's list rather than as child nodes.
	/// </summary>
	public class treeGlobalGroupsNode : treeConsoleNode
	{
		private string sController;

		public treeGlobalGroupsNode(string controller, frmConsole f) : base(Global.strings.GetString("DS_GLOBAL_GROUPS"), (int)treeConsole.Images.Users, f)
		{
			sController = controller;
		}

		protected override bool Load()
		{
			ArrayList groups = new ArrayList();
			MgdNTDomain.GetGlobalGroups(sController, groups);
			// With no child nodes, OnSelect runs Load on every selection after clearing the list,
			// so the groups are fetched again each time without piling up.
			foreach (string group in groups)
				form.ListView.Items.Add(new listItemConsole(group, (int)treeConsole.Images.Users));
			bLoaded = true;
			return true;
		}
	}
}
