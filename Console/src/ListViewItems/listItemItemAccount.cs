/*
 * A list item of one item account: its description, balance and quota (blank when not set).
 */
using System;
using Console.Data;
using Console.VisualInterface;

namespace Console.ListViewItems
{
	public class listItemItemAccount : listItemConsole
	{
		public listItemItemAccount(DSItemAccount.tblItemAccountRow row) : base(row.dsItem, (int)treeConsole.Images.Account)
		{
			SubItems.Add(row.IsvlBalanceNull() ? "" : row.vlBalance.ToString("n", Global.numberFormatInfo));
			SubItems.Add(row.IsvlQuotaNull() ? "" : row.vlQuota.ToString("n", Global.numberFormatInfo));
		}
	}
}
