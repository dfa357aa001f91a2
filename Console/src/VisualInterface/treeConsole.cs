/*
 * The console's tree view, with the indexes of its image list.
 */
using System;
using System.Windows.Forms;

namespace Console.VisualInterface
{
	public class treeConsole : TreeView
	{
		/// <summary>
		/// Indexes into the image list; nodes also use 23 (domain) and 24 (OU).
		/// </summary>
		public enum Images
		{
			Network = 0,
			Server = 1,
			Workgroup = 2,
			User = 3,
			Users = 4,
			Stations = 5,
			Station = 6,
			Account = 14
		}
	}
}
