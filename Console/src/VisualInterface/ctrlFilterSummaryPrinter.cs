/*
 * Points each inherited filter field at a table-alias-qualified database column, all set once when
 * the panel is constructed.
 */
using System;
using System.Windows.Forms;

namespace Console.VisualInterface
{
    public partial class ctrlFilterSummaryPrinter : Console.VisualInterface.ctrlFilter
    {
        public ctrlFilterSummaryPrinter()
        {
            InitializeComponent();
            // Domain and print server both map to idContainer, told apart only by the uc and c
            // aliases.
            sColIdDomain = "uc.idContainer";
            sColNmUser = "u.nmUser";
            sColIdPrintServer = "c.idContainer";
            sColIdPrinter = "jh.idPrinter";
            sColNuPages = "jh.nuPages";
            sColVlJobCost = "jh.vlJobCost";
            sColDsPrinterType = "p.dsPrinterType";
            // Document filtering targets the upper-case file name column.
            sColNmFileUpper = "jh.nmFileUpper";
            sColIdPaper = "jh.idPaper";
            sColStColor = "jh.stColor";
            sColStDuplex = "jh.stDuplex";
            sColIdAccount = "jh.idAccount";
            sColIdItemAccount = "jh.idItemAccount";
        }
    }
}
