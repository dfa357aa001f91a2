/*
 * Plain stand-in for the wrapper that enumerates a server's user accounts: the computer's local
 * users from the directory file (see DirectoryFile.cs) or, on a domain controller, its domain's users.
 * Read hands them all over at once, sorted by name.
 */
using System.Collections;
using System.Xml;
using Nordanix.NetworkServices;

namespace Console.Network
{
	public class NTUsers
	{
		private string server;
		private NTObject[] users;

		public NTUsers(string server)
		{
			this.server = server;
		}

		public bool Eof
		{
			get { return users == null; }
		}

		public bool Open()
		{
			return Open("");
		}

		/// <summary>
		/// Takes the users whose names sort at or after name; false when the server is not in the file.
		/// </summary>
		public bool Open(string name)
		{
			string computer = server.TrimStart('\\');
			XmlElement root = DirectoryFile.Root(), pc = DirectoryFile.Find(root, "computer", computer);
			bool found = pc != null;
			ArrayList list = new ArrayList();
			if (found)
				foreach (XmlElement u in pc.SelectNodes("user"))
					Add(list, u.GetAttribute("name"), u.GetAttribute("description"), name);
			foreach (XmlElement dom in root.SelectNodes("domain"))
				if (string.Compare(dom.GetAttribute("controller"), computer, true) == 0)
				{
					found = true;
					foreach (XmlElement u in dom.SelectNodes(".//user"))
						Add(list, u.GetAttribute("login"), u.GetAttribute("name"), name);
				}
			list.Sort();
			users = (NTObject[])list.ToArray(typeof(NTObject));
			return found;
		}

		private static void Add(ArrayList list, string userName, string description, string from)
		{
			if (string.Compare(userName, from, true) < 0) return;
			NTObject nt = new NTObject();
			nt.Name = userName;
			nt.Description = description;
			list.Add(nt);
		}

		public bool Read(out NTObject[] objects)
		{
			objects = users;
			users = null;
			return objects != null;
		}
	}
}
