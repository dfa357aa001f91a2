/*
 * Reads accounts from a text file, one account a line: name;quota;balance;active. Quota and
 * balance are amounts with a decimal point, blank for none; active is 1 or 0, blank for 1. Only
 * the name is required; blank lines are skipped.
 */
using System;
using System.Globalization;
using System.IO;

namespace Console.Data
{
	public class AccountImporter
	{
		public DSAccount import(StreamReader reader)
		{
			DSAccount ds = new DSAccount();
			string line;
			while ((line = reader.ReadLine()) != null)
			{
				if (line.Trim().Length == 0)
					continue;
				string[] fields = (line + ";;;").Split(';');
				DSAccount.tblAccountRow row = ds.tblAccount.NewtblAccountRow();
				row.nmAccount = fields[0].Trim();
				row.nmAccountUpper = row.nmAccount.ToUpper();
				if (fields[1].Trim().Length > 0)
					row.vlQuota = decimal.Parse(fields[1], CultureInfo.InvariantCulture);
				if (fields[2].Trim().Length > 0)
					row.vlBalance = decimal.Parse(fields[2], CultureInfo.InvariantCulture);
				row.stActive = fields[3].Trim().Length > 0 ? int.Parse(fields[3]) : 1;
				ds.tblAccount.AddtblAccountRow(row);
			}
			return ds;
		}
	}
}
