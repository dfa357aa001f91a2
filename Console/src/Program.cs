/*
 * Starts the console: opens the database named by the settings and runs the main window.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using Console.Data;
using Console.VisualInterface;

namespace Console
{
	public class Program
	{
		[STAThread]
		public static void Main()
		{
			Application.EnableVisualStyles();
			Global.ReportsPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
				ConfigurationManager.AppSettings["ReportsPath"]);
			Global.data = new Database(ConfigurationManager.AppSettings["ConnectionString"]);
			Global.form = new frmConsole();
			Application.Run(Global.form);
		}
	}
}
