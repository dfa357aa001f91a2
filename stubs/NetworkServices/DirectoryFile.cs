/*
 * Plain stand-in for the Windows domain, directory and NetAPI wrappers: reads the XML directory file
 * named by the appSettings key DirectoryFile (a relative path is taken from the program's folder).
 * The file is read on every call, so edits show at once. Names compare ignoring case, as on Windows.
 */
using System;
using System.Configuration;
using System.IO;
using System.Xml;

namespace Nordanix.NetworkServices
{
	internal class DirectoryFile
	{
		public static XmlElement Root()
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["DirectoryFile"]));
			return doc.DocumentElement;
		}

		/// <summary>
		/// The child element tag of parent whose name attribute is name, or null.
		/// </summary>
		public static XmlElement Find(XmlNode parent, string tag, string name)
		{
			foreach (XmlElement e in parent.SelectNodes(tag))
				if (string.Compare(e.GetAttribute("name"), name, true) == 0) return e;
			return null;
		}

		/// <summary>
		/// Like Find, but a missing element throws, as the native call fails.
		/// </summary>
		public static XmlElement Get(XmlNode parent, string tag, string name)
		{
			XmlElement e = Find(parent, tag, name);
			if (e == null) throw new ApplicationException("Não consta do arquivo de diretório: " + tag + " " + name);
			return e;
		}
	}
}
