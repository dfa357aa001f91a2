/*
 * Root node for the local network. Load reads the server container and adds a single
 * treeServerNode under it. Subclasses call Load first and rely on the server field it sets.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Text;

using Nordanix.NetworkServices;
using Console.Data;
using Console.ListViewItems;
using Console.VisualInterface;

using String=System.String;
using Convert=System.Convert;

namespace Console.TreeViewNodes
{
	public class Network : treeContainerNode
	{
	    protected DSContainer.tblContainerRow server;
		
		public Network():base()
		{
			Text = Global.strings.GetString("DS_LOCAL_NETWORK");
			ImageIndex = (int)VisualInterface.treeConsole.Images.Network;
			SelectedImageIndex = (int)VisualInterface.treeConsole.Images.Network;
		}

		
		/// <summary>
		/// Fetched once, on first read, from the container named after the node's text, and cached
		/// in _idContainer. It reads the first row of the result.
		/// </summary>
		public override int idContainer {
			get {
				if( _idContainer == 0 ) {
					DataSet ds = Global.data.GetContainer(Text,BEContainer.ContainerType.Domain,true);
					_idContainer = Convert.ToInt32(ds.Tables["tblContainer"].Rows[0]["idContainer"]);
				}
				return _idContainer;
			}
		}
		
		protected override bool Load()
		{
			if( bLoaded ) return true;

			BEContainer db = new BEContainer(Global.data.Connection,Global.data.Transaction);

			try {
				Global.onProcessing();
				
				Nodes.Clear();

				// When no server is found, a warning is shown and false is returned with bLoaded
				// still false, so the next Load tries again. onIdle still runs through finally.
				server = db.getServer();

				if( server == null )
			    {
			        Global.ShowWarning("MSG_NO_SERVERS");
			        return false;
			    }

				Nodes.Add(new treeServerNode(server.nmContainer,server.idContainer));
				
			} finally {
		        Global.onIdle();
			}
			
			bLoaded = true;
			return true;
		}
	}

}
