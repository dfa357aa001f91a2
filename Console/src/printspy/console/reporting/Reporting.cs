/*
 * Exports report files. ReportDocumentMaker loads a .rpt file from the reports folder and sets its
 * title and filter parameters. ReportExporter asks for a target file and format, has LogoMaker add
 * the logo row to the dataset, binds the dataset and writes the file. Tester runs this path on one
 * sample quota row.
 */
using System;
using System.Data;

using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;


using Console.VisualInterface;

namespace printspy.console.reporting
{
	/// <summary>
	/// Tester class
	/// </summary>
	public class Tester
	{
		/// <summary>
		/// Test report generation
		/// </summary>
		public static void test()
		{
			try
			{
                ReportDocument rpt = (new ReportDocumentMaker()).make(Console.Global.strings.GetString("REPORT_USER_QUOTA"), "");
				Console.Data.DataSetQuota dsq = new Console.Data.DataSetQuota();
				// One sample target row, and AcceptChanges marks it unchanged before the report
				// binds to it.
				dsq.Target.AddTargetRow("test",0.234m,1.567m);
				dsq.AcceptChanges();

				(new ReportExporter()).export(rpt,dsq);

			}
			catch(Exception e)
			{
                Console.Global.ShowError(e);
			}
		}
	}

	/// <summary>
	/// Object that adds the logo to a document
	/// </summary>
	public class LogoMaker
	{
		/// <summary>
		/// Insert a logo in the dataset <paramref name="dataSet"/> reading it from the path <paramref name="path"/>
		/// </summary>
		/// <param name="dataSet">DataSet to insert logo to</param>
		/// <param name="path">Path to logo</param>
		public void make(System.Data.DataSet dataSet, string path)
		{
			try
			{
				DataRow dr;
				// The logo must be named logo.jpg and sit directly in the given folder.
				string sPath = path + "\\logo.jpg";
				string sTable = "vwImage";

				System.IO.FileStream fs = new System.IO.FileStream(sPath,System.IO.FileMode.Open,System.IO.FileAccess.Read);
				byte[] image = new byte[fs.Length];
				fs.Read(image,0,Convert.ToInt32(fs.Length));
				fs.Close();

				// The image row is only added when the dataset has a vwImage table, so datasets
				// without one export with no logo.
				if(dataSet.Tables.Contains(sTable))
				{
					dr = dataSet.Tables[sTable].NewRow();
					dr["nImage"] = 1;
					dr["bImage"] = image;
					dr.EndEdit();
					dataSet.Tables[sTable].Rows.Add(dr);
				}
			}
			catch(System.Exception e)
			{
                // Any failure, such as a missing file, only shows a warning, so the export still
                // goes on without the logo.
                Console.Global.ShowWarning("MSG_NO_LOGO", e.Message);
			}
		}
	}

	/// <summary>
	/// Report document maker
	/// </summary>
	public class ReportDocumentMaker
	{
		/// <summary>
		/// Create a report document
		/// </summary>
		/// <param name="name">Name of report</param>
		/// <returns>Loaded report document</returns>
		public ReportDocument make(string name, string sFilterDescription)
		{
            ReportDocument rpt = new ReportDocument();

			string sPath = Console.Global.ReportsPath;

			try
			{
				rpt.Load( sPath + @"\" + name + @".rpt");

                // The report title is the licence holder's name, or a demo company string when
                // that name is empty.
                if (Console.Global.license.sRegisteredTo.Length > 0)
                {
                    rpt.SetParameterValue("dsTitle", Console.Global.license.sRegisteredTo);
                }
                else
                {
                    rpt.SetParameterValue("dsTitle", Console.Global.strings.GetString("DS_DEMO_COMPANY"));
                }

                // The filter text is cut to at most 254 characters, so a 300-character description
                // passes only its first 254.
                rpt.SetParameterValue("dsFilter", sFilterDescription.Substring(0, sFilterDescription.Length > 254 ? 254 : sFilterDescription.Length));
            }
            catch (CrystalDecisions.CrystalReports.Engine.LoadSaveReportException e)
            {
                System.Windows.Forms.MessageBox.Show(sPath + @"\" + name + @".rpt");
                System.Windows.Forms.MessageBox.Show(e.ToString());
                System.Windows.Forms.MessageBox.Show(Console.Global.strings.GetString("MSG_REPORT_NOT_FOUND"), "Print Spy",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                // When the .rpt file can't be loaded, callers get null after three message boxes.
                return null;

            }

			return rpt;
		}
	}
	
	/// <summary>
	/// Report Exporter class
	/// </summary>
	public class ReportExporter
	{
		/// <summary>
		/// Returns false when the dialog is cancelled, and then path and index stay unchanged.
		/// </summary>
		private bool ask(ref string path, ref int index)
		{
			System.Windows.Forms.SaveFileDialog saveDial = new System.Windows.Forms.SaveFileDialog();
			// The order of the filter entries must match the formats array in makeFormat.
			saveDial.Filter = "PDF (*.pdf)|*.pdf|XLS (*.xls)|*.xls|DOC (*.doc)|*.doc|RTF (*.rtf)|*.rtf";
			saveDial.FilterIndex = 1;
			saveDial.RestoreDirectory = true;
			saveDial.FileName = Console.Global.strings.GetString("REPORT_USER_QUOTA");

			if( saveDial.ShowDialog()== System.Windows.Forms.DialogResult.OK)
			{
				path = saveDial.FileName;
				// FilterIndex is 1-based: 1 for PDF, 2 for XLS, 3 for DOC, 4 for RTF.
				index = saveDial.FilterIndex;
				return true;
			}
			return false;
		}

		private ExportFormatType makeFormat(int index)
		{
			ExportFormatType[] formats = {
					ExportFormatType.PortableDocFormat,
					ExportFormatType.Excel,
					ExportFormatType.WordForWindows,
					ExportFormatType.RichText
										 };
			// Converts the 1-based filter index to an array position, so index 2 gives formats[1],
			// Excel.
			return formats[index-1];
		}

		/// <summary>
		/// Export a data set to a file using a report document
		/// </summary>
		/// <param name="rpt">Report that determines layout</param>
		/// <param name="set">Dataset to fill the report</param>
		public void export(ReportDocument rpt, DataSet set)
		{
	        string path="";
			int index = 0;
            
			// A report that failed to load, or a cancelled dialog, ends the export before the
			// dataset is changed.
			if( rpt == null || !ask(ref path, ref index))
				return;

            LogoMaker logo = new LogoMaker();
            // The logo row is added before SetDataSource, so the report binds to data that already
            // contains the image.
            logo.make(set, Console.Global.ReportsPath);

			rpt.SetDataSource(set);
			rpt.ExportToDisk(makeFormat(index), path);
		}
	}
}
