/*
 * Plain stand-in for the directory wrapper: organizational units and users of a domain, from the
 * directory file (see DirectoryFile.cs). Each search binds with the user ("DOMAIN\login" or "login")
 * and password it is given; findOUs returns 1 when they do not match a user of the file, 0 otherwise,
 * and the user searches throw. A domain marked directory="false" has no directory: every search throws.
 */
using System;
using System.Collections;
using System.Xml;

namespace Nordanix.NetworkServices
{
	public class MgdDirectory
	{
		public class User
		{
			public string login;
		}

		/// <summary>
		/// The domain element, or null when user and password do not match a user of the user's domain.
		/// </summary>
		private static XmlElement Bind(string user, string password, string domain)
		{
			XmlElement root = DirectoryFile.Root(), dom = DirectoryFile.Get(root, "domain", domain);
			if (dom.GetAttribute("directory") == "false") throw new ApplicationException("O domínio não tem diretório: " + domain);
			if (user == null) return null;
			int slash = user.IndexOf('\\');
			XmlElement home = slash < 0 ? dom : DirectoryFile.Find(root, "domain", user.Substring(0, slash));
			if (home == null) return null;
			foreach (XmlElement u in home.SelectNodes(".//user"))
				if (string.Compare(u.GetAttribute("login"), user.Substring(slash + 1), true) == 0 && u.GetAttribute("password") == password)
					return dom;
			return null;
		}

		private static XmlElement Login(string user, string password, string domain)
		{
			XmlElement dom = Bind(user, password, domain);
			if (dom == null) throw new UnauthorizedAccessException("Usuário ou senha incorretos: " + user);
			return dom;
		}

		/// <summary>
		/// The OU at path (names from the outermost down); a null path is the domain's root.
		/// </summary>
		private static XmlElement At(XmlElement dom, ArrayList path)
		{
			if (path != null)
				foreach (string ou in path) dom = DirectoryFile.Get(dom, "ou", ou);
			return dom;
		}

		private static void AddUsers(XmlNodeList users, string loginPrefix, ArrayList result)
		{
			foreach (XmlElement u in users)
				if (u.GetAttribute("login").StartsWith(loginPrefix, StringComparison.OrdinalIgnoreCase))
				{
					User found = new User();
					found.login = u.GetAttribute("login");
					result.Add(found);
				}
		}

		/// <summary>
		/// Adds the names of the OUs directly below path.
		/// </summary>
		public static int findOUs(string user, string password, string domain, ArrayList path, ArrayList result)
		{
			XmlElement dom = Bind(user, password, domain);
			if (dom == null) return 1;
			foreach (XmlElement ou in At(dom, path).SelectNodes("ou"))
				result.Add(ou.GetAttribute("name"));
			return 0;
		}

		/// <summary>
		/// Adds the users directly in the OU at path.
		/// </summary>
		public static void findUsers(string user, string password, string domain, ArrayList path, ArrayList result)
		{
			AddUsers(At(Login(user, password, domain), path).SelectNodes("user"), "", result);
		}

		/// <summary>
		/// Adds the users anywhere in the domain whose login starts with loginPrefix.
		/// </summary>
		public static void findAllUsers(string user, string password, string domain, string loginPrefix, ArrayList result)
		{
			AddUsers(Login(user, password, domain).SelectNodes(".//user"), loginPrefix, result);
		}
	}
}
