/*
 * A tree node that stands for a container of the database (network, server, workgroup, OU): it
 * knows the container's id.
 */
using System;

namespace Console.TreeViewNodes
{
	public class treeContainerNode : treeConsoleNode
	{
		protected int _idContainer;

		public treeContainerNode()
		{
		}

		public treeContainerNode(string sText, int nImage) : base(sText, nImage)
		{
		}

		public virtual int idContainer
		{
			get { return _idContainer; }
			set { _idContainer = value; }
		}
	}
}
