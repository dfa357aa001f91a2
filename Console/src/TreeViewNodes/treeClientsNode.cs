/*
 * The client containers of the database, one child node each. A client's menu removes it, which
 * demotes the container to a station and drops its node.
 */
using System;
using Console.Data;
using Console.VisualInterface;

namespace Console.TreeViewNodes
{
	public class treeClientsNode : treeConsoleNode
	{
		public treeClientsNode() : base(Global.strings.GetString("DS_CLIENTS"), (int)treeConsole.Images.Stations)
		{
		}

		protected override bool Load()
		{
			Nodes.Clear();
			DSContainer ds = new BEContainer(Global.data.Connection, Global.data.Transaction).Get(BEContainer.ContainerType.Client);
			foreach (DSContainer.tblContainerRow row in ds.tblContainer.Rows)
				Nodes.Add(new treeClientNode(row.nmContainer, row.idContainer));
			bLoaded = true;
			return true;
		}

		private class treeClientNode : treeContainerNode
		{
			public treeClientNode(string nmContainer, int idContainer) : base(nmContainer, (int)treeConsole.Images.Station)
			{
				this.idContainer = idContainer;
			}

			public override void ConfigureMenu()
			{
				base.ConfigureMenu();
				// One item for each menu, as a MenuItem belongs to one menu only.
				form.menuTask.MenuItems.Add(new MenuRemove(this));
				TreeView.ContextMenu.MenuItems.Add(new MenuRemove(this));
			}
		}
	}
}
