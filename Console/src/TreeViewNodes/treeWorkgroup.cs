/*
 * Workgroup node whose only child is a stored-users node. It resolves its container id from the
 * container named after its own text.
 */
using System;
using System.Windows.Forms;

using Console.Data;

namespace Console.TreeViewNodes
{
	public class treeWorkgroup : treeContainerNode
	{
		public treeWorkgroup(string sText) : base(sText,(int)VisualInterface.treeConsole.Images.Workgroup)
		{
		}

		protected override bool Load()
		{
			// Adds the single stored-users child only once.
			if( bLoaded ) return true;

			Nodes.Clear();
			Nodes.Add(new treeDbUsersNode());
			bLoaded = true;

			return true;
		}
		
		public override int idContainer {
			get {
				// A non-zero id cached in the base is reused as is. Otherwise the domain-type
				// container named after the node's text is looked up, and if none is found the id
				// stays 0, so the lookup runs again on the next read.
				if( base.idContainer != 0 ) return base.idContainer;
					
				DSContainer ds = Global.data.GetContainer(Text,BEContainer.ContainerType.Domain,true);
					
				if( ds != null && ds.tblContainer.Rows.Count > 0 ) {
					base.idContainer = ds.tblContainer[0].idContainer;
				}
				return base.idContainer;
			}
		}
	}
}
