/*
 * Logs an added or modified row as two audit entries, quota then balance, both written through one
 * BEAudit under the caller's transaction.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Globalization;
using Print_Spy_Mail;
namespace Console.Data {

public class QuotaAuditor {

	/// <summary>
	/// A database null becomes an empty string instead of failing the decimal cast.
	/// </summary>
	protected static string decimalToString(Object value, NumberFormatInfo nfi) {
		if (value==DBNull.Value) return "";
		return ((decimal)value).ToString("n", nfi);
	}

	public static void audit(OleDbConnection connection,
		OleDbTransaction transaction,
		short table, 
		short quotaField,
		short balanceField,
		DataRow r,
		string what,
		DateTime when,
		int who) {
		// Deleted, unchanged and detached rows are not logged.
		if (r.RowState!=DataRowState.Added && r.RowState!=DataRowState.Modified) return;
		NumberFormatInfo nfi=Global.numberFormatInfo;
		BEAudit audit=new BEAudit(connection);
		String oldValue, newValue;
		// Added rows have no Original version, which would throw if read, so the old value stays
		// empty.
		oldValue=r.RowState==DataRowState.Added?"":
			decimalToString(r["vlQuota", DataRowVersion.Original], nfi);
		newValue=decimalToString(r["vlQuota", DataRowVersion.Current], nfi);
		audit.audit(transaction, table,quotaField,  what,
			oldValue, newValue, r.RowState,
			when, who);
		oldValue=r.RowState==DataRowState.Added?"":
			decimalToString(r["vlBalance", DataRowVersion.Original], nfi);
		newValue=decimalToString(r["vlBalance", DataRowVersion.Current], nfi);
		audit.audit(transaction, table,balanceField , what,
			oldValue, newValue, r.RowState,
			when, who);

	}


}//QuotaAuditor
}//Console.Data
