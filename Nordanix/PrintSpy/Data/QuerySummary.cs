using PSLib.Data;

namespace Nordanix.PrintSpy.Data {
    /// <summary>
    /// Summary Page Query. The classes used on this query
    /// are JobHistory, tblUser, tblContainer(user), Printer, tblContainer(printer),
    /// tblItemAccount and tblAccount. None of the user classes(UserClass) are used 
    /// on this query.
    /// </summary>
    public class QuerySummary : QueryClass {
        ///<summary>Where Clause.</summary>
        protected string sWhereClause;		
        /// <summary>Show Color Usage on Summary.</summary>
        protected bool bColorUsage = false;		
        /// <summary>Show User on Summary.</summary>
        protected bool bUser = false;			
        /// <summary>Show Account on Summary.</summary>
        protected bool bAccount = false;		
        /// <summary>Use User UDN instead of User Id.</summary>
        protected bool bUseUserUDN = false;	
        /// <summary>Show Printer on Summary.</summary>
        protected bool bPrinter = false;		
        /// <summary>Use Printer UDN instead of Printer Id.</summary>
        protected bool bPrinterUDN = false;	

        /// <summary>Construtor.</summary>
        public QuerySummary(string asWhereClause, 
                bool     abUser, bool    abAccount, bool     abColorUsage, 
                bool     abUseUserUDN, bool abPrinter, bool  abPrinterUDN) {
            sWhereClause = asWhereClause;
            bAccount = abAccount;
            bUser = abUser;
            bColorUsage = abColorUsage;
            bUseUserUDN = abUseUserUDN;
            bPrinter = abPrinter;
            bPrinterUDN = abPrinterUDN;  	
        }

        /// <summary>SQL Query.</summary>
        public override string Text {
            get {
                return  "SELECT SUM(jh.nuPages * jh.nuCopies) AS nuPages, SUM(jh.vlJobCost) AS vlJobCost "
                            + (bUser ? ", uc.nmContainer AS nmContainerUser,"+(bUseUserUDN ? "u.dsUDN as nmUser ":"nmUser "):"")
                            + (bPrinter ? ", c.nmContainer,"+(bPrinterUDN ? "p.dsUDN as nmPrinter ":"nmPrinter "):"")
                            + (bAccount ? ",(SELECT ac.nmAccount FROM tblAccount ac WHERE ac.idAccount = jh.idAccount ) as nmAccount,(SELECT ia.dsItem FROM tblItemAccount ia WHERE ia.idItemAccount = jh.idItemAccount ) as nmItemAccount " : "")
                            + (bColorUsage ? ",jh.stColor " : "")
                            + "FROM (((JobHistory jh INNER JOIN Printer p ON jh.idPrinter = p.idPrinter) INNER JOIN tblContainer c ON p.idContainer = c.idContainer) "
                                + "INNER JOIN tblUser u  ON jh.idUser = u.idUser ) INNER JOIN tblContainer uc ON uc.idContainer = u.idContainer WHERE (jh.dtStart BETWEEN ? AND ?) " + sWhereClause
                            + (bAccount || bUser || bColorUsage || bPrinter ? " GROUP BY " : "")
                            + (bUser ? "uc.nmContainer, "+(bUseUserUDN ? "u.dsUDN " : "nmUser "):"")
                            + (bUser && bAccount ? "," : "")
                            + (bAccount ? "jh.idAccount, jh.idItemAccount " : "")
                            + ((bUser || bAccount) && bColorUsage ? "," : "")
                            + (bColorUsage ? "jh.stColor " : "")
                            + ((bUser || bAccount || bColorUsage) && bPrinter ? "," : "")
                            + (bPrinter ? "c.nmContainer, " + (bPrinterUDN ? "p.dsUDN" : "nmPrinter ") : "");
            }
        }
    }
}
