/*
 * Gathers a server's users into one ArrayList. Open first appends users read from the network when
 * asked to, then merges users from the database. Each database user goes into its binary-search
 * position, and a user that compares equal to an entry already in the list is skipped. A network
 * list that fails to open throws an ApplicationException whose message is a string key.
 */
using System;
using System.Collections;
using Console.Data;
using Console.VisualInterface;

namespace Console.Network
{
	/// <summary>
	/// Lists the users of an NT server.
	/// </summary>
	public class NTServerUsers
	{
		public NTServerUsers()
		{			
		}

		protected static void OpenDB(ArrayList list, string serverDB, string name)
		{
			NTObject nt; BEUser be  = new BEUser(Global.data.Connection, Global.data.Transaction);
			DSUser usr = be.GetCopier(serverDB);

			int index = 0;
			foreach(DSUser.tblUserRow row in usr.tblUser.Rows)
			{
				// Only users whose names sort at or after name are taken; an empty name takes
				// every user.
				if(row.nmUser.CompareTo(name) >=0)
				{
					// Create a new NTObject
					nt = new NTObject(); 
					nt.Name = row.nmUser;
					nt.Description = (row.IsdsUDNNull())?"":row.dsUDN;
					index = list.BinarySearch(nt);
					if(index < 0)
					{
						// A negative result is the bitwise complement of the insertion point, so
						// ~index puts the entry where it belongs in the order; a match already in
						// the list is not added again.
						list.Insert(~index, nt);
					}					
				}
			}
		}

		protected static void OpenNetwork(ArrayList list, string server, string name)
		{
			NTObject[] objects;
			NTUsers users = new NTUsers(server);
			if(name.Length==0)
			{
				if(!users.Open()) throw new ApplicationException("MSG_ERROR_LOADING_USERS");
			}
			else
			{
				if(!users.Open(name)) throw new ApplicationException("MSG_ERROR_LOADING_USERS");
			}

			// Initialize
			while(!users.Eof)
			{
				// A failed read stops quietly and keeps the users read so far.
				if(!users.Read(out objects)) return;
				list.AddRange(objects);
			}
		}

		public static ArrayList Open(bool bNetwork, string server, string name)
		{			
			ArrayList list = new ArrayList();
			if(bNetwork) OpenNetwork(list, server, name);
			// The first two characters of server are dropped for the database lookup, so server
			// must be at least two characters long.
			OpenDB(list, server.Substring(2), name);
			return list;
		}
	}
}
