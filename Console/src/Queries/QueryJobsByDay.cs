/*
 * Builds the SQL text for a report of printed pages per day. The dialect turns the start timestamp
 * into a date, which is used both in the select list and in GROUP BY so all jobs of one day fall
 * into one row. The two placeholders take the range start and end, in that order.
 */
using System;
using PSLib.Data;

namespace Console.Queries
{
        /// <summary>
        /// Retorna los jobs totales (nucopies=1) para un where clausule dado
        /// </summary>
        public class QueryJobsByDay : QueryClass {
                private IDialect dialect_;
                private string whereClause_;
                
                public QueryJobsByDay(IDialect d, string whereClause)
                {
                        this.dialect_ = d;
                        this.whereClause_ = whereClause;
                }
                
                public override string Text {

                        get {
                                string date = dialect_.cast("dtstart", "date");
                                
                                // Pages are weighted by copies, so a 3-page job printed twice adds
                                // 6, and nucopies is then fixed at 1 because copies are already
                                // counted. The filter is spliced in as raw text, so it must be
                                // empty or start with a connective such as AND.
                                return "SELECT " + date + " AS dtstart, SUM(nupages * nucopies) AS nupages, 1 AS nucopies FROM ((((((tblUser INNER JOIN JobHistory ON tblUser.idUser = JobHistory.idUser) INNER JOIN Printer ON JobHistory.idPrinter = Printer.idPrinter) INNER JOIN tblContainer ContainerPrinter ON ContainerPrinter.idContainer = Printer.idContainer) INNER JOIN tblContainer ContainerUser ON tblUser.idContainer = ContainerUser.idContainer) LEFT OUTER JOIN tblPrinterPaper ON tblPrinterPaper.idPaper = JobHistory.idPaper AND tblPrinterPaper.idPrinter = JobHistory.idPrinter) LEFT OUTER JOIN tblContainer ContainerComputer ON ContainerComputer.idContainer = JobHistory.idComputer) WHERE stallowed = 1 AND dtstart BETWEEN ? AND ? " 
                        + whereClause_ + " GROUP BY " + date;
                        
                        }

                }

        }

}
