/*
 * Plain stand-in for the domain wrapper (trusts, domain controller, global groups, membership),
 * answering from the directory file (see DirectoryFile.cs).
 */
using System.Collections;
using System.Xml;

namespace Nordanix.NetworkServices
{
	public class MgdNTDomain
	{
		private string name;

		public MgdNTDomain(string name)
		{
			this.name = name;
		}

		public string GetName()
		{
			return name;
		}

		/// <summary>
		/// Queues one MgdNTDomain per trusted domain; false when the domain is not in the file.
		/// </summary>
		public bool GetTrusted(Queue trusted)
		{
			XmlElement domain = DirectoryFile.Find(DirectoryFile.Root(), "domain", name);
			if (domain == null) return false;
			foreach (XmlElement trust in domain.SelectNodes("trust"))
				trusted.Enqueue(new MgdNTDomain(trust.GetAttribute("name")));
			return true;
		}

		/// <summary>
		/// Gives the controller as a UNC name (\\DC01), the form the server nodes use.
		/// </summary>
		public void GetControllerName(out string controller)
		{
			controller = "\\\\" + DirectoryFile.Get(DirectoryFile.Root(), "domain", name).GetAttribute("controller");
		}

		/// <summary>
		/// Adds the names of the global groups of the domain whose controller this is (\\DC01 or DC01).
		/// </summary>
		public static void GetGlobalGroups(string controller, ArrayList groups)
		{
			foreach (XmlElement domain in DirectoryFile.Root().SelectNodes("domain"))
				if (string.Compare(domain.GetAttribute("controller"), controller.TrimStart('\\'), true) == 0)
				{
					foreach (XmlElement group in domain.SelectNodes("group"))
						groups.Add(group.GetAttribute("name"));
					return;
				}
			throw new System.ApplicationException("Não é controlador de domínio: " + controller);
		}

		public static bool isDomainMember(string server)
		{
			return DirectoryFile.Get(DirectoryFile.Root(), "computer", server.TrimStart('\\')).GetAttribute("domain").Length > 0;
		}
	}
}
