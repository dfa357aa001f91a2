/*
 * Server node that loads the stored server containers and shows the one with the highest id as its
 * single child.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Nordanix.NetworkServices;
using Console.Data;
using Console.ListViewItems;
using Console.VisualInterface;

using String=System.String;
using Convert=System.Convert;

namespace Console.TreeViewNodes
{
	public class Servers : treeContainerNode
	{

		#region ================  CONSTRUCTORS  ==========================
		
		public Servers():base()
		{
			Text = Global.strings.GetString("DS_SERVER");
			ImageIndex = (int)VisualInterface.treeConsole.Images.Server;
			SelectedImageIndex = (int)VisualInterface.treeConsole.Images.Server;
		}

		#endregion

		#region =================  PROTECTED METHODS  ========================


		protected override bool Load()
		{
			if( bLoaded ) return true;

			try {
		        Global.onProcessing();
				
				BEContainer beContainer = new BEContainer(Global.data.Connection,Global.data.Transaction);
				DataView view = beContainer.Get(BEContainer.ContainerType.Server).tblContainer.DefaultView;
				
				// With no server containers, a warning is shown and bLoaded stays false, so Load
				// retries next time.
				if( view.Count == 0 ) {
					Global.ShowWarning("MSG_NO_SERVERS");
					return false;
				}

				// Descending order puts the highest id first. For example, ids 3 and 7 give the
				// server with id 7.
				view.Sort = "idContainer DESC";

				DSContainer.tblContainerRow  server = ((DSContainer.tblContainerRow)(view[0].Row));

				Nodes.Clear();
				Nodes.Add(new treeServerNode(server.nmContainer,server.idContainer));
				
				bLoaded = true;
			}
			finally {
		        Global.onIdle();
			}

			return true;
		}
		
		#endregion
	}

}
