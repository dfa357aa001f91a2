/*
 * An example report page on ReportBase: its view is the jobs of a data set file in App_Data,
 * jobs.xml unless the query string names another (?data=empty.xml gives an empty report).
 */
using System;
using System.Data;
using System.IO;

namespace PrintSpyWeb
{
	public class Example : ReportBase
	{
		public Example()
		{
			// The footer cells of the totals are those of the Páginas and Custo columns of
			// Example.aspx; set here, because sorting and paging postbacks don't call OpenView.
			nIdxTotalPage = 2;
			nIdxTotalCost = 3;
		}

		protected override DataView OpenView()
		{
			DataSet dsJobs = new DataSet("jobs");
			DataTable dtJobs = dsJobs.Tables.Add("job");
			dtJobs.Columns.Add("nmUser", typeof(string));
			dtJobs.Columns.Add("nmPrinter", typeof(string));
			dtJobs.Columns.Add("nuPages", typeof(int));
			dtJobs.Columns.Add("vlJobCost", typeof(decimal));
			// Only a file name is taken from the request, so nothing outside App_Data is read.
			string sFile = Path.GetFileName(Request.QueryString["data"] ?? "jobs.xml");
			dsJobs.ReadXml(Server.MapPath("App_Data/" + sFile), XmlReadMode.IgnoreSchema);
			return dtJobs.DefaultView;
		}
	}
}
