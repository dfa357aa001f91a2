/*
 * Decides whether a quota row is due for renewal by finding the first renewal day after the last
 * balance update and comparing it with local now. The component wrapper only holds a designer
 * container, which Dispose releases.
 */
using System;
using System.Data;
using System.ComponentModel;

namespace Console.Data
{
	public class BEQuota : Component
	{
		private IContainer components = null;

		public BEQuota(IContainer container)
		{
			container.Add(this);
			InitializeComponent();
		}

		public BEQuota()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		public static bool IsToRenew(int nRenewDay, DataRow row)
		{
			// No quota means never renew, and a quota without a balance always renews.
			if (row["vlQuota"] == Convert.DBNull)
				return false;
			if (row["vlBalance"] == Convert.DBNull)
				return true;

			System.DateTime updateDate = Convert.ToDateTime(row["dtBalanceUpdate"]);
			System.DateTime tNOW = DateTime.Now;
			System.DateTime tRenewDate;
			int year;
			int month;
			// An update on or after the renewal day defers renewal a month, so day 15 with an
			// update on March 20 gives April 15; day 31 with an update on April 30, the day it
			// clamps to in April, gives May 31.
			if (Math.Min(nRenewDay, DateTime.DaysInMonth(updateDate.Year, updateDate.Month)) <= updateDate.Day)
			{
				if (updateDate.Month == 12)
				{
					year = updateDate.Year + 1;
					month = 1;
				}
				else
				{
					year = updateDate.Year;
					month = updateDate.Month + 1;
				}
			}
			else
			{
				month = updateDate.Month;
				year = updateDate.Year;
			}
			int nMaxDay = DateTime.DaysInMonth(year, month);
			// A renewal day of 31 in February clamps to 28 or 29.
			if (nRenewDay > nMaxDay)
				nRenewDay = nMaxDay;
			tRenewDate = new DateTime(year, month, nRenewDay);

			return tNOW >= tRenewDate;
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
