/*
 * Extends the network node with domain information. It loads the server first, then adds either a
 * workgroup node or a domain node plus its trusted domains, depending on configuration and on the
 * server's membership in a domain.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Nordanix.NetworkServices;

using Convert=System.Convert;
using String=System.String;
using Console.Data;
using Console.ListViewItems;

namespace Console.TreeViewNodes
{
	public class NetworkPRO : Network
	{
		public NetworkPRO():base()
		{
		}

		/// <summary>
		/// Adds one treeDomain child per domain that sDomain trusts. It returns false when
		/// GetTrusted reports failure, and on an exception it shows a warning and returns false.
		/// </summary>
		protected bool AddTrustedDomains(string sDomain)
		{
		    MgdNTDomain domain = new MgdNTDomain(sDomain);
		    Queue trusted = new Queue();

		    try {
		        if( !domain.GetTrusted(trusted) ) return false;
		    }
		    catch (Exception e) {
		        Global.ShowWarning("MSG_COULDNT_LOAD_TRUSTED_DOMAINS",e.Message);
		        return false;
		    }

		    foreach( MgdNTDomain trustedDomain in trusted )
		        Nodes.Add(new treeDomain(trustedDomain.GetName()));

		    return true;
		}

		protected override bool Load()
		{
			if( bLoaded ) return true;

			//First, the server node must be loaded.

			if(!base.Load()) return false;

			try {
		        Global.onProcessing();

				// Builds a UNC path, so a server named SRV01 gives \\SRV01.
				string targSrvPath = "\\\\" + server.nmContainer;
		    
				// A workgroup node is used when computers act as users or domain integration is
				// off. Otherwise a domain node is added only if the server belongs to a domain,
				// and if it does not, nothing is added.
				if( Global.data.GetParameterValue(BEConfiguration.Parameters.UseComputerAsUser) == "1" ||
				    !Global.data.createConfiguration().isToIntegrateDomain()) {
		            Nodes.Add(new treeWorkgroup(NTWorkstation.GetLanGroup(targSrvPath)));
				}
				else {
					if(MgdNTDomain.isDomainMember(server.nmContainer)){
						string domainName = NTWorkstation.GetLanGroup(targSrvPath);
						Nodes.Add(new treeDomain(domainName));
						AddTrustedDomains(domainName);
					}
				}
			}
			catch (Exception e) {
				//If there was a problem connecting the server, show a message in the form of a warning.
				Global.ShowWarning("MSG_COULDNT_CONNECT_SERVER",e.Message);
			}
			finally {
		        // Even after a connection failure, the node is marked loaded and returns true, so
		        // Load does not retry it.
		        Global.onIdle();
			}

			bLoaded = true;
			return true;
		}
	}
}
