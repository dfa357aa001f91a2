/*
 * The audit trail between two dates (the two ? placeholders, begin then end): each logged change
 * with its table, field and old and new values, oldest first.
 */
using PSLib.Data;

namespace Print_Spy_Mail
{
	public class QueryAuditReport : QueryClass
	{
		private BEAudit audit;
		private string whereClause;

		public QueryAuditReport(BEAudit audit, string whereClause)
		{
			this.audit = audit;
			this.whereClause = whereClause;
		}

		public override string Text
		{
			get
			{
				return "SELECT a.idAudit, a.dtChange, a.idObject, a.tpOperation, a.idUser, d.idTable, d.idField, d.dsValueOld, d.dsValueNew, "
					+ audit.Concat(audit.Concat("d.dsValueOld", "' -> '"), "d.dsValueNew") + " AS dsChange "
					+ "FROM tblAudit a INNER JOIN tblAuditDetail d ON d.idAudit = a.idAudit "
					+ "WHERE a.dtChange BETWEEN ? AND ? " + whereClause + " ORDER BY a.dtChange, a.idAudit";
			}
		}
	}
}
