/*
 * Builds the column headers for user lists, with titles from Global.strings and fixed widths and
 * alignments. make returns a new set on every call, so each list view gets headers of its own.
 */
using System.Windows.Forms;

namespace Console.TreeViewNodes
{
	public class UserColumnsMaker
	{
		private ColumnHeader make_column(string id, int width,
			HorizontalAlignment alignment)
		{
			ColumnHeader item = new ColumnHeader();
			item.Text = Global.strings.GetString(id);
			item.Width = width;
			item.TextAlign = alignment;
			return item;
		}

		public ColumnHeader[] make() {
			return new ColumnHeader[] {
				make_column("DS_BALANCE", 80, HorizontalAlignment.Right),
				make_column("DS_QUOTA", 80, HorizontalAlignment.Right),
				make_column("DS_ALLOW_COLOR", 55, HorizontalAlignment.Center),
				make_column("DS_ALLOW_SIMPLEX", 55, HorizontalAlignment.Center),
				make_column("HEADER_DS_UDN", 120, HorizontalAlignment.Left),
				make_column("HEADER_DS_CONFIRM_PRINT", 60, 
                            HorizontalAlignment.Center)};
		}
	}
}
