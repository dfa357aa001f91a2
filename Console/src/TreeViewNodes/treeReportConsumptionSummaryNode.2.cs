/*
 * Builds a consumption-summary report node. Configuring the search panel adds a filter control
 * after the date-range control; loading then reads both controls to query consumption history.
 * ConfigureSearch must run first, because the load finds the filter by its position at panel index
 * 1.
 */
namespace Console.TreeViewNodes
{
	using System;
	using System.Windows.Forms;
    using AttributeControls;
	using NordanixPGASystemsWindows;
	using NordanixPGASystemsWindows.TableControl;
	using Console.VisualInterface;

	public class treeReportConsumptionSummaryNode :  treeReportNode
	{
		public	treeReportConsumptionSummaryNode(string sText, int nImage, frmConsole f) : base(sText, nImage, f)
		{
		}

		protected override bool	LoadDataSet(object aoSearchOptions)
		{
            ctrlDateRangeParams option = (ctrlDateRangeParams)aoSearchOptions;
            DateTime dtBegin = option.dtBegin.Value;
            DateTime dtEnd = option.dtEnd.Value;
            // Moves the end to 23:59:59 so the whole last selected day is included.
            dtEnd = new DateTime(dtEnd.Year, dtEnd.Month, dtEnd.Day, 23, 59, 59);
            string sWhere;
            string sCondition;
            // The first out value becomes the query condition and the second becomes the filter
            // description text.
            GetWhereClause(out sCondition, out sWhere);
            AddFilterDescription(sWhere);
            dataSet = form.Database.GetConsumptionHistory(dtBegin,dtEnd,sCondition);
			// True only when the Consumption table holds at least one row.
			return dataSet.Tables["Consumption"].Rows.Count > 0;
		}

        protected override void ConfigureSearch()
        {
            base.ConfigureSearch();
            ctrlFilterConsumptionSummary ctrlFil;
            ctrlFil = new ctrlFilterConsumptionSummary();
            ctrlFil.Dock = DockStyle.Top;
            ctrlFil.Width = form.panelSearch.Width;
            form.panelSearch.SuspendLayout();
            // Assumes the date-range control is the panel's first child.
            ctrlDateRangeParams ctrlDate = (ctrlDateRangeParams)form.panelSearch.Controls[0];
            ctrlDate.SearchMoreEnabled = true;
            form.panelSearch.Controls.Add(ctrlFil);
            form.panelSearch.ResumeLayout();
            ctrlFil.LoadData();
        }
        protected override void GetWhereClause(out string sWhere, out string sDescription) 
        {
            ctrlFilterConsumptionSummary ctrlF = (ctrlFilterConsumptionSummary)form.panelSearch.Controls[1];
            ctrlF.GetWhereClause(out sWhere, out sDescription);
        }
		
	}
}
