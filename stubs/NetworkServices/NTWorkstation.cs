/*
 * Plain stand-in for the workstation wrapper: a computer's LAN group (workgroup or domain), from the
 * directory file (see DirectoryFile.cs).
 */
namespace Nordanix.NetworkServices
{
	public class NTWorkstation
	{
		/// <summary>
		/// serverPath is a computer name, with or without the leading \\.
		/// </summary>
		public static string GetLanGroup(string serverPath)
		{
			return DirectoryFile.Get(DirectoryFile.Root(), "computer", serverPath.TrimStart('\\')).GetAttribute("langroup");
		}
	}
}
