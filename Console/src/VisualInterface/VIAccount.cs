/*
 * What an account node of the tree stands for: its account row.
 */
using System;
using Console.Data;

namespace Console.VisualInterface
{
	public class VIAccount
	{
		public DSAccount.tblAccountRow row;

		public VIAccount(DSAccount.tblAccountRow r)
		{
			row = r;
		}
	}
}
