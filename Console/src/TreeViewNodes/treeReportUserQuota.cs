/*
 * The users' quota report: no search, every user with a quota or a balance is listed as the quota
 * data set (DatasetQuotaMaker) when the node is selected, and exported through the user quota report.
 */
using System;
using Console.Data;
using Console.VisualInterface;

namespace Console.TreeViewNodes
{
	public class treeReportUserQuota : treeReportNode
	{
		public treeReportUserQuota(string sText, int nImage, frmConsole f) : base(sText, nImage, f)
		{
		}

		protected override string ReportName
		{
			get { return Global.strings.GetString("REPORT_USER_QUOTA"); }
		}

		protected override void ConfigureSearch()
		{
			base.ConfigureSearch();
			form.panelSearch.Visible = false;
		}

		protected override bool Load()
		{
			DSUser users = Sql.Fill(new DSUser(), "tblUser", Global.data.Connection, Global.data.Transaction, "SELECT * FROM tblUser ORDER BY nmUser");
			dataSet = new DatasetQuotaMaker().make(users, Global.data.GetParameterValue(BEConfiguration.Parameters.UseAlternativeUser) == "1");
			ShowTable(dataSet.Tables[0]);
			return base.Load();
		}
	}
}
