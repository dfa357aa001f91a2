/*
 * Lists directory users for one domain and marks which of them are already stored. The node loads
 * nothing on its own, and the list is filled only when a search is run from the search panel.
 * ConfigureSearch installs a SearchADUser filter whose Search event reaches search with the typed
 * prefix. search then queries the directory with the node's credentials and builds list items
 * through createListItemsAndDataSet. Finally it binds the resulting user table to the list view.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using System.Data;

using Console.Data;
using Console.ListViewItems;
using Nordanix.NetworkServices;

namespace Console.TreeViewNodes
{
	public class treeADUsersNode : treeConsoleNode
	{
	    /// <summary>
	    /// Domain id used to look up stored users; domainName, user and password are only passed to
	    /// the directory search.
	    /// </summary>
	    protected int domain;
	    
	    protected string domainName;
	    protected string user;
	    protected string password;

		public treeADUsersNode(int domain,string domainName, string user, string password) :
				base(Global.strings.GetString("DS_ALLUSERS"),(int)Console.VisualInterface.treeConsole.Images.Users)
		{
			this.domain = domain;
			
			this.domainName = domainName;
			this.user = user;
			this.password = password;
		}

		/// <summary>
		/// Marks the node loaded without filling anything, since the list view is populated only by
		/// search.
		/// </summary>
		protected override bool Load()
		{
			bLoaded = true;

			return true;
		}
		
		/// <summary>
		/// Builds one list item per directory user in toShow, in the same order, and fills users
		/// with the matching stored rows. Every element of toShow must be an MgdDirectory.User, or
		/// the casts throw. An empty toShow gives an empty array and an empty data set.
		/// </summary>
		public static void createListItemsAndDataSet(int domain, ArrayList toShow, out listItemUser[] usersToShow, out DSUser users)
		{
			    int i = 0;
		        int size;
			    DataView view;

			    BEUser db = new BEUser(Global.data.Connection,Global.data.Transaction);
			    usersToShow = new listItemUser[0];
				users = new DSUser();

		        // Logins go to findUsers in batches of at most 500, and i advances inside the
		        // inner loop. For example, 1200 users are sent as 500, 500 and 200.
		        while( i < toShow.Count )
			    {
					//Extracts the logins of the users in this portion (at most 500 of them).
				    size = (i + 500) < toShow.Count ? 500 : toShow.Count - i;
					string[] toSearch = new string[size];
					
			        for( int j=0; j < size; j++)
				    {
						toSearch[j]=((MgdDirectory.User)toShow[i++]).login;
			        }
					
					//Calculates what users are in the database, stuffing them in users.
			        db.findUsers(domain, toSearch, users);
			    }

				// DataView.Find needs a sort key, so the view is sorted on nmUser before the
				// lookups below.
				view = users.tblUser.DefaultView;
				view.Sort = "nmUser ASC";
				usersToShow = new listItemUser[toShow.Count];
			    i = 0;

		        foreach( MgdDirectory.User user in toShow )
			    {
			        // The lowercased login is looked up against nmUser. A hit gives an item built
			        // from the stored row, and a miss gives a plain item with the login and the
			        // Users image.
			        int index = view.Find(user.login.ToLower());

			        if( index >= 0 )
				        usersToShow[i++] = new listItemUser((Console.Data.DSUser.tblUserRow)view[index].Row);
			        else
				        usersToShow[i++] = new listItemUser(user.login,(int)Console.VisualInterface.treeConsole.Images.Users);
			    }
		}

		public void search(string toMatchBeginOf)
		{
			try
			{
				// onProcessing is paired with onIdle in finally, so the idle state returns even
				// when the search throws. Any exception is shown as a warning instead of
				// propagating.
				Global.onProcessing();
				
				listItemUser[] usersToShow;
				DSUser users;

				ArrayList all = new ArrayList();
				//Before we search AD for users, we must clear the list view and set the parent's set of columns again.
				ResetView();
				Nordanix.NetworkServices.MgdDirectory.findAllUsers(user,password,domainName,toMatchBeginOf,all);
				createListItemsAndDataSet(domain,all,out usersToShow,out users);

				Global.form.ListView.Items.AddRange(usersToShow);

				Global.form.ListView.DataView = users.tblUser.DefaultView;
			}
			catch(Exception e)
			{
				Global.ShowWarning(e);
			}
			finally {
		        Global.onIdle();
			}

		}

		void onSearch(object sender,EventArgs e)
		{
			search(((Console.VisualInterface.SearchADUser)sender).txtSearchFor.Text);
		}
        
		/// <summary>
		/// Replaces everything in the search panel with a single SearchADUser control and sizes the
		/// panel to its height.
		/// </summary>
		protected override void ConfigureSearch()
		{
			base.ConfigureSearch();

			Console.VisualInterface.SearchADUser filter = new Console.VisualInterface.SearchADUser();
									
			filter.Search += new System.EventHandler(onSearch);
	            
			System.Windows.Forms.Panel parentFilter = Global.form.panelSearch;
			parentFilter.SuspendLayout();
			parentFilter.Height = filter.Height;
			parentFilter.Controls.Clear();
			parentFilter.Controls.Add(filter);
			parentFilter.ResumeLayout();
			parentFilter.Visible = true;
		}

		public override void ResetView() {
	        base.ResetView();

			form.ListView.Columns.AddRange(new UserColumnsMaker().make());
			
		}
	}
}
