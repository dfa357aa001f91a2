/*
 * A plain stand-in for the Crystal Reports engine (CrystalDecisions.*): a report document that
 * keeps its parameters and data source and exports them to disk as plain text, whatever the format.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;

namespace CrystalDecisions.Shared
{
	public enum ExportFormatType
	{
		PortableDocFormat,
		Excel,
		WordForWindows,
		RichText
	}
}

namespace CrystalDecisions.CrystalReports.Engine
{
	public class LoadSaveReportException : Exception
	{
		public LoadSaveReportException(string message) : base(message)
		{
		}
	}

	public class ReportDocument
	{
		private SortedList parameters = new SortedList();
		private DataSet dataSource;

		public void Load(string filename)
		{
			if (!File.Exists(filename))
				throw new LoadSaveReportException("Load report failed: " + filename);
		}

		public void SetParameterValue(string name, object val)
		{
			parameters[name] = val;
		}

		public void SetDataSource(DataSet dataSet)
		{
			dataSource = dataSet;
		}

		/// <summary>
		/// Writes each parameter as "name: value", then each table of the data source: its name,
		/// its column names and its rows, one line each with the values separated by tabs.
		/// </summary>
		public void ExportToDisk(CrystalDecisions.Shared.ExportFormatType formatType, string fileName)
		{
			using (StreamWriter w = new StreamWriter(fileName))
			{
				foreach (DictionaryEntry p in parameters)
					w.WriteLine(p.Key + ": " + p.Value);
				foreach (DataTable t in dataSource.Tables)
				{
					w.WriteLine();
					w.WriteLine("[" + t.TableName + "]");
					string[] names = new string[t.Columns.Count];
					for (int i = 0; i < names.Length; i++)
						names[i] = t.Columns[i].ColumnName;
					w.WriteLine(String.Join("\t", names));
					foreach (DataRow r in t.Rows)
						w.WriteLine(String.Join("\t", Array.ConvertAll(r.ItemArray, Convert.ToString)));
				}
			}
		}
	}
}
