/*
 * A user in a list: a stored user with its balance, quota, colour and simplex permissions,
 * alternative name and print confirmation (the columns of UserColumnsMaker), or a login alone.
 */
using System;
using System.Data;
using Console.Data;
using Console.VisualInterface;

namespace Console.ListViewItems
{
	public class listItemUser : listItemConsole
	{
		protected DSUser.tblUserRow row;

		public listItemUser(DSUser.tblUserRow r) : base(r.nmUser, (int)treeConsole.Images.User)
		{
			row = r;
			SubItems.AddRange(new string[] {
				amount(r["vlBalance"]),
				amount(r["vlQuota"]),
				flag(r["stAllowColor"]),
				flag(r["stAllowSimplex"]),
				r.IsdsUDNNull() ? "" : r.dsUDN,
				flag(r["stConfirmPrint"])});
		}

		public listItemUser(string login, int imageIndex) : base(login, imageIndex)
		{
		}

		private static string amount(object value)
		{
			return value == DBNull.Value ? "" : Convert.ToDecimal(value).ToString("n", Global.numberFormatInfo);
		}

		private static string flag(object value)
		{
			if (value == DBNull.Value) return "";
			return Global.strings.GetString(Convert.ToInt32(value) == 1 ? "DS_YES" : "DS_NO");
		}
	}
}
