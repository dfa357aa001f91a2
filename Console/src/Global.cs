/*
 * What the whole console shares: the message table, the open database, the main window, the
 * licence, number formats, the reports folder, the domains' logins and the message boxes that show
 * looked-up texts.
 */
using System;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using Console.Data;
using Console.VisualInterface;

namespace Console
{
	public class Global
	{
		public static ResourceManager strings = new ResourceManager("Console.strings", typeof(Global).Assembly);
		public static Database data;
		public static frmConsole form;
		public static License license = new License();
		public static NumberFormatInfo numberFormatInfo = CultureInfo.CurrentCulture.NumberFormat;
		public static string ReportsPath;

		private static string Caption
		{
			get { return Application.ProductName; }
		}

		public static void Debug(string message)
		{
			System.Diagnostics.Trace.WriteLine(message);
		}

		public static void onProcessing()
		{
			if (form != null)
				form.Cursor = Cursors.WaitCursor;
		}

		public static void onIdle()
		{
			if (form != null)
				form.Cursor = Cursors.Default;
		}

		public static void ShowWarning(string messageKey)
		{
			MessageBox.Show(strings.GetString(messageKey), Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		public static void ShowWarning(string messageKey, string detail)
		{
			MessageBox.Show(strings.GetString(messageKey) + "\n" + detail, Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		public static void ShowWarning(Exception e)
		{
			MessageBox.Show(Text(e), Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		public static void ShowError(Exception e)
		{
			MessageBox.Show(Text(e), Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		/// <summary>
		/// The looked-up text when the exception's message is a key of the message table, else the message.
		/// </summary>
		private static string Text(Exception e)
		{
			return strings.GetString(e.Message) ?? e.Message;
		}

		public static void ShowMsg(string text)
		{
			MessageBox.Show(text, Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// The print service named by the settings PrintServer and PrintServerPort.
		/// </summary>
		public static Server NewServer()
		{
			return new Server(System.Configuration.ConfigurationManager.AppSettings["PrintServer"],
				System.Configuration.ConfigurationManager.AppSettings["PrintServerPort"], false);
		}

		public static void NotifyServer(Server server, ServerNotification notification, string data)
		{
			server.Notify(notification, data);
		}

		private static System.Collections.Hashtable domains = new System.Collections.Hashtable(StringComparer.OrdinalIgnoreCase);

		/// <summary>
		/// One Domain per domain name, kept for the session with the login entered for it.
		/// </summary>
		public static Domain getDomain(string name)
		{
			Domain domain = (Domain)domains[name];
			if (domain == null)
				domains[name] = domain = new Domain(name);
			return domain;
		}

		public static DialogResult ShowQuestion(string messageKey, MessageBoxDefaultButton defaultButton)
		{
			return MessageBox.Show(strings.GetString(messageKey), Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, defaultButton);
		}
	}
}
