/*
 * A list item of one account: its name, balance and quota (blank when not set).
 */
using System;
using Console.Data;
using Console.VisualInterface;

namespace Console.ListViewItems
{
	public class listItemAccount : listItemConsole
	{
		public listItemAccount(DSAccount.tblAccountRow row) : base(row.nmAccount, (int)treeConsole.Images.Account)
		{
			SubItems.Add(row.IsvlBalanceNull() ? "" : row.vlBalance.ToString("n", Global.numberFormatInfo));
			SubItems.Add(row.IsvlQuotaNull() ? "" : row.vlQuota.ToString("n", Global.numberFormatInfo));
		}
	}
}
