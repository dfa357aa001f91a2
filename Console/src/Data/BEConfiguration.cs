/*
 * The console's settings, one row of tblConfiguration per parameter: its name, a description and
 * its value as text. A parameter never set reads as "".
 */
using System;
using System.Data.OleDb;

namespace Console.Data
{
	public class BEConfiguration
	{
		/// <summary>
		/// Each member's name, as ToString gives it, is the key stored in nmParameter, so renaming
		/// a member makes it read and write a different row, and one never saved reads as "".
		/// </summary>
		public enum Parameters
		{
			GroupNetworkPrinters,
			UseComputerAsUser,
			UseIndependentItemAccount,
			RenewBalanceDay,
			ShowInactiveAccounts,
			ShowInactiveUsers,
			UseAlternativePrinter,
			IntegrateDomain,
			UseAlternativeUser,
			SeparateColors,
			ComputerName,
			MonitorPrinterServer,
			ServerPort,
			ClientTCPPort,
			ClientDbLimit,
			UseNetworkPrinterPort,
			DefaultPageCost,
			DontAllowPrintIfServerIsUnavailable,
			ImportDisplayName,
			ImportEmail,
			ADImportCostCenter,
			ADImportOther,
			OUInitialLevel,
			ADSyncTime,
			ADSyncRetry,
			UserAuthURL,
			ArchivePath,
			MaxArchiveDuration,
			MinimumSpaceToArchive,
			ArchiveFilterCommandLine,
			Watermark,
			IdentifyPrinterHardware,
			WebAdmAccount,
			WebShowCost,
			StdQuotaUser,
			QuotaDuration,
			QuotaInitialMonth,
			NoBalanceAction,
			ConfirmPrintMessage,
			ExemptBW,
			ExemptColor,
			ExemptDay,
			UserMessage,
			NotifyByEmail,
			PrintFeedbackMessage,
			SMTPServer,
			SMTPPort,
			SMTPUser,
			SMTPPassword,
			MailFrom,
			MailEncryption,
			MailTime,
			LowQuotaUserPercent,
			LowQuotaGroupPercent,
			LowQuotaMemberPercent,
			LowQuotaInterval,
			RequireCommentWhenSelectingAccount,
			RequestAccountAdmin,
			RequestAccountFirstTime,
			CO2PerSheet,
			RescuedCO2PerTreeDay,
			SheetsPerTree,
			SheetPrice
		}

		/// <summary>
		/// Each query runs on the connection and under the transaction given at construction, which
		/// may be null.
		/// </summary>
		private OleDbConnection connection;
		private OleDbTransaction transaction;

		public BEConfiguration(OleDbConnection connection, OleDbTransaction transaction)
		{
			this.connection = connection;
			this.transaction = transaction;
		}

		/// <summary>
		/// ExecuteScalar gives null when no row has the name and DBNull when the row's value is
		/// null; both come back as "".
		/// </summary>
		internal string Get(Parameters parameter)
		{
			object value = Sql.Command(connection, transaction, "SELECT vlParameter FROM tblConfiguration WHERE nmParameter = ?",
				parameter.ToString()).ExecuteScalar();
			return value == null || value == DBNull.Value ? "" : value.ToString();
		}

		/// <summary>
		/// The UPDATE runs first, and only when it touches no row is the same command reused with
		/// INSERT text. The placeholders are positional, so both statements must list description,
		/// value and name in this order to match the parameters added once.
		/// </summary>
		public void Set(Parameters parameter, string description, string value)
		{
			OleDbCommand cmd = Sql.Command(connection, transaction, "UPDATE tblConfiguration SET dsDescription = ?, vlParameter = ? WHERE nmParameter = ?",
				description, value, parameter.ToString());
			if (cmd.ExecuteNonQuery() == 0)
			{
				cmd.CommandText = "INSERT INTO tblConfiguration (dsDescription, vlParameter, nmParameter) VALUES (?, ?, ?)";
				cmd.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Only the exact text "1" counts as true; "", "0", "true" or " 1" all give false, and the
		/// other helpers below read their parameters the same way.
		/// </summary>
		public bool shallUseAlternativePrinter()
		{
			return Get(Parameters.UseAlternativePrinter) == "1";
		}

		public bool shallShowInactiveUsers()
		{
			return Get(Parameters.ShowInactiveUsers) == "1";
		}

		public bool showInactiveAccounts()
		{
			return Get(Parameters.ShowInactiveAccounts) == "1";
		}

		public bool isToIntegrateDomain()
		{
			return Get(Parameters.IntegrateDomain) == "1";
		}
	}
}
