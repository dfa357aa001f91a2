/*
 * Loads a domain's child nodes on demand: it clears existing children, lists organizational units
 * through directory lookup, and adds an AD users node, the domain controller's global groups and
 * one node per unit found. Any exception during that lookup falls back to the controller-based
 * users and global groups nodes.
 */
using System;
using System.Windows.Forms;
using System.Collections;

using Nordanix.NetworkServices;


namespace Console.TreeViewNodes
{
	public class treeDomain : treeWorkgroup
	{
		Domain domain;

        public treeDomain(string text):base(text){
            ImageIndex = 23;
            SelectedImageIndex = 23;
        }


        /// <summary>
        /// Returns false only when no controller is found, after showing a message; onlyGroups true
        /// skips the users node.
        /// </summary>
        protected bool loadDomainNT(bool onlyGroups){
		    MgdNTDomain ntdomain = new MgdNTDomain(Text);
            //first finf a controller
            string controller = null;
            try{
                ntdomain.GetControllerName(out controller);
            }catch(Exception e){
			    Global.ShowMsg(String.Format(Global.strings.GetString("MSG_COULDNT_GET_DOMAIN_CONTROLLER"), e.Message, Text));
			    return false;
            };

            //Users node is loaded only if this is not LDAP domain schema
            if (!onlyGroups){
                Nodes.Add(new treeUsersNode (controller, form));
            };
            
            //load global group from specific controller
            Nodes.Add(new treeGlobalGroupsNode(controller, form));
            
            return true;
        }



        protected bool isLdap(){
            // Always returns false, so Load always takes the organizational unit branch.
            return false;
        }

		protected override bool Load()
		{	
			ArrayList names = null;
			ArrayList list = new ArrayList();
			bool loaded = false;
			try{
				Global.onProcessing();
				Nodes.Clear();
                //If this domain is ldap schema
                if (isLdap()){
                    loaded = loadDomainNT(false);
                }else{
				    //find ous
                    domain = Global.getDomain(Text);
				    // While findOUs returns 1, credentials are asked for again and the lookup
				    // retried; cancelling returns false without setting bLoaded.
				    while (MgdDirectory.findOUs(domain.user, domain.password, domain.name, names, list) == 1 )
				    {
					    if (!domain.askCredentials())
						    return false; //we need to return
				    };
				
				    //create users and groups
				    Nodes.Add(new treeADUsersNode(idContainer, domain.name, domain.user, domain.password));
				    // Its result is ignored, so loaded becomes true even without a controller.
				    loadDomainNT(true);

				    //create ous
				    foreach (string s in list)
				    {
					    Nodes.Add(new OU(s, idContainer, domain.name, domain.user, domain.password));
				    };
                    loaded = true;
                };
                           

			}catch(Exception e){
                Global.ShowWarning(e);
                loaded = loadDomainNT(false);
                // Overrides the fallback's result, so the node counts as loaded even when no
                // controller was found.
                loaded = true;
			}finally{
				// Runs on every exit, including the early return from the credentials loop.
				Global.onIdle();
			};
            bLoaded = loaded;
			return loaded; 
		}
	}
}
