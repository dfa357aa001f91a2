using System;
using System.Data;
using Xunit;

namespace Console.Tests
{
	public class BEQuotaTests
	{
		static DataRow Row(object quota, object balance, DateTime update)
		{
			DataTable t = new DataTable();
			t.Columns.Add("vlQuota", typeof(decimal));
			t.Columns.Add("vlBalance", typeof(decimal));
			t.Columns.Add("dtBalanceUpdate", typeof(DateTime));
			return t.Rows.Add(quota ?? DBNull.Value, balance ?? DBNull.Value, update);
		}

		[Fact]
		public void IsToRenew_BothClassesFollowTheRenewalRules()
		{
			Func<int, DataRow, bool>[] both = { global::Console.Data.BEQuota.IsToRenew, PrintSpy.Data.BEQuota.IsToRenew };
			DateTime today = DateTime.Today;
			foreach (var isToRenew in both)
			{
				Assert.False(isToRenew(1, Row(null, 5m, today.AddYears(-1))));
				Assert.True(isToRenew(1, Row(10m, null, today)));
				// Day after the update in the same month: due once that day comes.
				Assert.True(isToRenew(10, Row(10m, 1m, new DateTime(2020, 3, 5))));
				// Renewal day on or before the update day: next month's.
				DateTime lastMonth = today.AddMonths(-1);
				Assert.False(isToRenew(lastMonth.Day, Row(10m, 1m, today)));
				// December rolls over to January of the next year.
				Assert.True(isToRenew(1, Row(10m, 1m, new DateTime(today.Year - 1, 12, 20))));
				Assert.False(isToRenew(1, Row(10m, 1m, new DateTime(today.Year + 1, 12, 20))));
				// Day 31 clamps to the end of a shorter month.
				Assert.False(isToRenew(31, Row(10m, 1m, today.AddDays(1))));
				// Renewed on the day 31 clamped to last month's end: due again on this month's,
				// not at once (shown in the months after one shorter than 31 days).
				DateTime lastDay = new DateTime(lastMonth.Year, lastMonth.Month, DateTime.DaysInMonth(lastMonth.Year, lastMonth.Month));
				Assert.Equal(today.Day == DateTime.DaysInMonth(today.Year, today.Month), isToRenew(31, Row(10m, 1m, lastDay)));
			}
		}

		[Fact]
		public void CalculateNextBalanceUpdateDate_StepsByTheDurationAndClampsTheDay()
		{
			Assert.Equal(new DateTime(2024, 7, 15),
				PrintSpy.Data.BEQuota.calculateNextBalanceUpdateDate(new DateTime(2024, 3, 20), 6, 1, 15));
			Assert.Equal(new DateTime(2024, 4, 30),
				PrintSpy.Data.BEQuota.calculateNextBalanceUpdateDate(new DateTime(2024, 1, 31), 3, 1, 31));
			Assert.Equal(new DateTime(2024, 2, 29),
				PrintSpy.Data.BEQuota.calculateNextBalanceUpdateDate(new DateTime(2024, 2, 10), 1, 1, 31));
			// Quarters from October, in June: July's boundary, not June plus a quarter.
			Assert.Equal(new DateTime(2024, 7, 15),
				PrintSpy.Data.BEQuota.calculateNextBalanceUpdateDate(new DateTime(2024, 6, 10), 3, 10, 15));
		}
	}
}
