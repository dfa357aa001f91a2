/*
 * Names the inherited filter controls and loads their sizes, label text and panel properties from
 * localized resources.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace Console.VisualInterface
{
    public partial class ctrlFilterSummaryPrinter : Console.VisualInterface.ctrlFilter
    {
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Console.VisualInterface.ctrlFilterSummaryPrinter));
            this.comboContainer.Name = "comboContainer";
            this.groupBox.Name = "groupBox";
            this.comboPrintServer.Name = "comboPrintServer";
            this.comboPrinter.Name = "comboPrinter";
            this.textPrinterType.Name = "textPrinterType";
            this.textPrinterType.Size = ((System.Drawing.Size)(resources.GetObject("textPrinterType.Size")));
            this.textDocument.Name = "textDocument";
            this.textDocument.Size = ((System.Drawing.Size)(resources.GetObject("textDocument.Size")));
            this.comboUser.Name = "comboUser";
            this.lblDomain.Name = "lblDomain";
            this.lblPrinterType.Name = "lblPrinterType";
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = ((System.Drawing.Size)(resources.GetObject("lblUser.Size")));
            this.lblPrintServer.Name = "lblPrintServer";
            this.lblPrintServer.Text = resources.GetString("lblPrintServer.Text");
            this.lblPrinter.Name = "lblPrinter";
            this.lblDocument.Name = "lblDocument";
            this.tabFilter.Name = "tabFilter";
            this.tabPagePrinter.Name = "tabPagePrinter";
            this.tabPageUser.Name = "tabPageUser";
            this.tabPageJob.Name = "tabPageJob";
            this.comboBoxPaper.Name = "comboBoxPaper";
            this.labelMinCost.Name = "labelMinCost";
            this.labelMinCost.Size = ((System.Drawing.Size)(resources.GetObject("labelMinCost.Size")));
            this.labelMinPages.Name = "labelMinPages";
            this.labelMaxCost.Name = "labelMaxCost";
            this.labelMaxCost.Size = ((System.Drawing.Size)(resources.GetObject("labelMaxCost.Size")));
            this.labelMaxPages.Name = "labelMaxPages";
            this.textBoxMaxPages.Name = "textBoxMaxPages";
            this.textBoxMaxPages.Size = ((System.Drawing.Size)(resources.GetObject("textBoxMaxPages.Size")));
            this.textBoxMaxCost.Name = "textBoxMaxCost";
            this.textBoxMaxCost.Size = ((System.Drawing.Size)(resources.GetObject("textBoxMaxCost.Size")));
            this.textBoxMinPages.Name = "textBoxMinPages";
            this.textBoxMinPages.Size = ((System.Drawing.Size)(resources.GetObject("textBoxMinPages.Size")));
            this.textBoxMinCost.Name = "textBoxMinCost";
            this.textBoxMinCost.Size = ((System.Drawing.Size)(resources.GetObject("textBoxMinCost.Size")));
            this.labelPaper.Name = "labelPaper";
            this.labelPaper.Size = ((System.Drawing.Size)(resources.GetObject("labelPaper.Size")));
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "ctrlFilterSummaryPrinter";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
        }
    }
}
