/*
 * Plain stand-in for the domain wrapper (trusts, domain controller, membership), answering from the
 * directory file (see DirectoryFile.cs).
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

		public static bool isDomainMember(string server)
		{
			return DirectoryFile.Get(DirectoryFile.Root(), "computer", server.TrimStart('\\')).GetAttribute("domain").Length > 0;
		}
	}
}
