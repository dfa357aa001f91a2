/*
 * The proxy containers of the database, one child node each.
 */
using System;
using Console.Data;
using Console.VisualInterface;

namespace Console.TreeViewNodes
{
	/// <summary>
	/// Shows each proxy container of the database as a child node that keeps the container's id,
	/// and the base selection lists those children.
	/// </summary>
	public class treeProxiesNode : treeConsoleNode
	{
		public treeProxiesNode() : base(Global.strings.GetString("DS_PROXIES"), (int)treeConsole.Images.Server)
		{
		}

		protected override bool Load()
		{
			// Clearing first means a Refresh followed by a reload does not add every proxy twice.
			Nodes.Clear();
			DSContainer ds = new BEContainer(Global.data.Connection, Global.data.Transaction).Get(BEContainer.ContainerType.Proxy);
			foreach (DSContainer.tblContainerRow row in ds.tblContainer.Rows)
			{
				treeContainerNode proxy = new treeContainerNode(row.nmContainer, (int)treeConsole.Images.Server);
				proxy.idContainer = row.idContainer;
				Nodes.Add(proxy);
			}
			bLoaded = true;
			return true;
		}
	}
}
