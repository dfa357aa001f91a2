/*
 * Adds the corporate-edition children after the server and domain nodes: grouped network printers,
 * clients, proxies and stations. Each node is added only when configuration, existing containers
 * or the license call for it.
 */
using System;
using System.Windows.Forms;

using Nordanix.NetworkServices;

using Convert=System.Convert;
using String=System.String;
using Console.Data;
using Console.ListViewItems;

namespace Console.TreeViewNodes
{
	public class NetworkCORP : NetworkPRO
	{
		public NetworkCORP():base()
		{
		}

		protected override bool Load()
		{
			if( bLoaded ) return true;

			//First, it is necessary to load the server and domain nodes.
			
			if(!base.Load()) return false;

			//If there was a server node (this one above), go on...
			
			bLoaded = false;

			try {
				Global.onProcessing();
				
				//---- Corporate Printers
				BEContainer beContainer;
				// An empty parameter skips the printers node, and any other value must parse as an
				// integer equal to 1.
				string isGrouped = Global.data.GetParameterValue(BEConfiguration.Parameters.GroupNetworkPrinters);
				if( isGrouped.Length > 0 && Convert.ToInt32(isGrouped) == 1 ){
					Nodes.Add(new treeNetworkPrintersNode(Global.data,form));
				}

				//---- Clients
				beContainer = new BEContainer(Global.data.Connection,Global.data.Transaction);
				if( beContainer.Exists(BEContainer.ContainerType.Client) ) {
					Nodes.Add(new treeClientsNode());
				}

				//---- Proxies
				if( beContainer.Exists(BEContainer.ContainerType.Proxy)) {
					Nodes.Add(new treeProxiesNode());
				}
				
				//---- Stations
				if(Global.license.nStations>0 || beContainer.Exists(BEContainer.ContainerType.Station)) {
					Nodes.Add(new treeStationsNode());
				}
			}	
			finally {
		        Global.onIdle();
			}

			bLoaded = true;
			return true;
		}
	}
}
