/*
 * A console tree node that has no refresh logic of its own.
 */
namespace Console.TreeViewNodes
{
	using System;
	using System.Windows.Forms;

	using Console.VisualInterface;

	public class treeServersNode	:	treeConsoleNode
	{
		public treeServersNode(string sText, int nImage, frmConsole f)	:	base(sText, nImage, f)
		{
		}

		/// <summary>
		/// Casts the parent to treeLanGroup and refreshes it; any other parent type throws.
		/// </summary>
		public override void	Refresh()
		{
			((treeLanGroup)Parent).Refresh();
		}
	}
}
