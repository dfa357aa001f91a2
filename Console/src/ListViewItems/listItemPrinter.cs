/*
 * A printer in the printer list: its name, then the columns of treePrintersNode.Columns as yes/no
 * text and the SNMP community, read from its row of table Printer. It keeps the printer's id and
 * the name Windows knows it by, which the print service is told about.
 */
using System;
using System.Data;
using Console.TreeViewNodes;

namespace Console.ListViewItems
{
	public class listItemPrinter : listItemConsole
	{
		public const int nImage = 7;
		public int idPrinter;
		public string windowsName;

		public listItemPrinter(DataRow row) : base(Convert.ToString(row["nmPrinter"]), nImage)
		{
			idPrinter = Convert.ToInt32(row["idPrinter"]);
			windowsName = row["nmWindows"] != DBNull.Value ? Convert.ToString(row["nmWindows"]) : Text;
			// In the order of treePrintersNode.Columns; a null column shows the dialog's default.
			SubItems.Add(YesNo(row["stKeepJobHistory"], 0));
			SubItems.Add(YesNo(row["stArchive"], 0));
			SubItems.Add(YesNo(row["stWatermark"], 0));
			SubItems.Add(YesNo(row["stSnmpEnabled"], 1));
			SubItems.Add(YesNo(row["stCheckCounter"], 0));
			SubItems.Add(row["nmSnmpCommunity"] != DBNull.Value ? Convert.ToString(row["nmSnmpCommunity"]) : "public");
		}

		private static string YesNo(object value, int nDefault)
		{
			bool b = value != DBNull.Value ? Convert.ToInt32(value) != 0 : nDefault != 0;
			return Global.strings.GetString(b ? "DS_YES" : "DS_NO");
		}
	}
}
