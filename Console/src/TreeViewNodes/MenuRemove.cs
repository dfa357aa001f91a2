/*
 * Menu command that demotes the owning container through BEClient by its id. It changes the
 * database first and only then drops the container's node from the tree.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Console.Data;

namespace Console.TreeViewNodes
{
	public class MenuRemove : MenuItem
	{
		private treeContainerNode m_owner;

		public MenuRemove(treeContainerNode owner)
		{
			Text = Global.strings.GetString("ds-remove");
			Click += new EventHandler(onClick);
			m_owner = owner;
		}

		private void onClick(object sender, EventArgs e)
		{
			new BEClient(Global.data.Connection)
				.demote(m_owner.idContainer);
			m_owner.Remove();
		}
	}
}
