/*
 * Exercises frmOptionsCorp against the stored configuration, a local SMTP listener, a local HTTP
 * listener and a listener on the print server port. The settings tests store values, load the
 * dialog, change some controls, store other values behind its back and save. They show that only
 * what was changed in the dialog is written. The constructor opens the shared database when none
 * is open but does not empty the tables, so each test stores the values it reads.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows.Forms;
using Console.Data;
using Console.VisualInterface;
using Xunit;

namespace Console.Tests
{
	public class OptionsTests
	{
		public OptionsTests()
		{
			if (Global.data == null)
				Global.data = new Database(ConfigurationManager.AppSettings["ConnectionString"]);
		}

		static T Find<T>(Form form, string name) where T : Control
		{
			return (T)form.Controls.Find(name, true)[0];
		}

		static string Stored(BEConfiguration.Parameters p)
		{
			return Global.data.GetParameterValue(p);
		}

		/// <summary>
		/// Store writes through a configuration object with an empty second argument, and Stored
		/// reads the value back through the same Database.
		/// </summary>
		static void Store(BEConfiguration.Parameters p, string value)
		{
			Global.data.createConfiguration().Set(p, "", value);
		}

		[Fact]
		public void Settings_AreShownAndOnlyChangedOnesSaved()
		{
			Store(BEConfiguration.Parameters.SMTPServer, "mail.example");
			Store(BEConfiguration.Parameters.WebShowCost, "0");
			// MailEncryption 0 loads as the useSSL radio button checked.
			Store(BEConfiguration.Parameters.MailEncryption, "0");
			Store(BEConfiguration.Parameters.RenewBalanceDay, "15");
			using (frmOptionsCorp form = new frmOptionsCorp())
			{
				form.LoadSettings();
				Assert.Equal("mail.example", Find<TextBox>(form, "textSmtpServer").Text);
				Assert.False(Find<CheckBox>(form, "checkBoxWebShowCost").Checked);
				Assert.True(Find<RadioButton>(form, "useSSL").Checked);
				Assert.Equal("15", Find<TextBox>(form, "textRenewBalanceDay").Text);
				Find<TextBox>(form, "textSmtpServer").Text = "smtp.example";
				Find<CheckBox>(form, "checkBoxWebShowCost").Checked = true;
				// Stored meanwhile elsewhere: the dialog leaves what it did not change.
				Store(BEConfiguration.Parameters.MailEncryption, "1");
				Store(BEConfiguration.Parameters.RenewBalanceDay, "20");
				// Only the SMTP server and WebShowCost were changed in the dialog, so
				// MailEncryption 1 and RenewBalanceDay 20, stored meanwhile, survive the save.
				form.SaveSettings();
			}
			Assert.Equal("smtp.example", Stored(BEConfiguration.Parameters.SMTPServer));
			Assert.Equal("1", Stored(BEConfiguration.Parameters.WebShowCost));
			Assert.Equal("1", Stored(BEConfiguration.Parameters.MailEncryption));
			Assert.Equal("20", Stored(BEConfiguration.Parameters.RenewBalanceDay));
		}

		[Fact]
		public void Cancel_SavesNothing()
		{
			Store(BEConfiguration.Parameters.ImportEmail, "1");
			using (frmOptionsCorp form = new frmOptionsCorp())
			{
				form.Show();
				Find<CheckBox>(form, "checkBoxImportEmail").Checked = false;
				// Cancel closes with DialogResult.Cancel, and the cleared box is not written.
				Find<Button>(form, "buttonCancel").PerformClick();
				Assert.Equal(DialogResult.Cancel, form.DialogResult);
			}
			Assert.Equal("1", Stored(BEConfiguration.Parameters.ImportEmail));
		}

		[Fact]
		public void TestMail_ReachesTheServer()
		{
			// Port 0 lets the system pick a free port, which is read back from LocalEndpoint.
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			// A minimal SMTP server: it greets with 220, answers each command with 250 and DATA
			// with 354, stays silent through message lines until the lone dot, and ends with 221
			// on QUIT. It returns every line received.
			Task<string> received = Task.Run(() => {
				using (TcpClient client = listener.AcceptTcpClient())
				{
					StreamReader reader = new StreamReader(client.GetStream());
					StreamWriter writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" };
					string all = "", line;
					bool data = false;
					writer.WriteLine("220 test");
					while ((line = reader.ReadLine()) != null)
					{
						all += line + "\n";
						// On the DATA line the flag turns on, and 354 is still sent because the
						// line is DATA. The dot turns the flag off, and that line gets 250.
						if (data)
							data = line != ".";
						else
							data = line == "DATA";
						if (line == "QUIT")
						{
							writer.WriteLine("221 bye");
							break;
						}
						if (!data || line == "DATA")
							writer.WriteLine(data ? "354 go" : "250 ok");
					}
					return all;
				}
			});
			using (frmOptionsCorp form = new frmOptionsCorp())
			{
				Find<TextBox>(form, "textSmtpServer").Text = "127.0.0.1";
				Find<TextBox>(form, "textMailPort").Text = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
				Find<TextBox>(form, "textMailFrom").Text = "console@example.com";
				Find<RadioButton>(form, "useTLS").Checked = true;
				// The RCPT TO check below shows that the test mail goes to the From address.
				form.SendTestMail();
			}
			// This waits up to ten seconds for the session to end.
			Assert.True(received.Wait(10000));
			Assert.Contains("RCPT TO:<console@example.com>", received.Result);
			listener.Stop();
		}

		[Fact]
		public void UserAuthURL_InvalidRefusedBlankAnd403Accepted()
		{
			// A listener on port 0 finds a free port and is stopped again, so HttpListener can
			// bind to it.
			TcpListener free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			int port = ((IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();
			HttpListener http = new HttpListener();
			http.Prefixes.Add("http://127.0.0.1:" + port + "/");
			http.Start();
			// Answers a single request with status 403.
			http.BeginGetContext(ar => { HttpListenerContext c = http.EndGetContext(ar); c.Response.StatusCode = 403; c.Response.Close(); }, null);
			using (frmOptionsCorp form = new frmOptionsCorp())
			{
				UserAuthURLControl url = Find<UserAuthURLControl>(form, "userAuthURL");
				url.URL = "not an address";
				// An address that cannot be parsed yields the msg-invalid-url text, while a blank
				// address and one that answers 403 both pass, with null.
				Assert.Equal(Global.strings.GetString("msg-invalid-url"), form.CheckSettings());
				url.URL = "";
				Assert.Null(form.CheckSettings());
				url.URL = "http://127.0.0.1:" + port + "/auth";
				Assert.Null(form.CheckSettings());
			}
			http.Stop();
		}

		[Fact]
		public void Exemption_OnlyChangedValuesNotified()
		{
			Store(BEConfiguration.Parameters.ExemptBW, "100");
			Store(BEConfiguration.Parameters.ExemptColor, "50");
			Store(BEConfiguration.Parameters.ExemptDay, "1");
			// Listens where the console sends server notifications.
			TcpListener service = new TcpListener(IPAddress.Loopback, Convert.ToInt32(ConfigurationManager.AppSettings["PrintServerPort"]));
			service.Start();
			using (frmOptionsCorp form = new frmOptionsCorp())
			{
				form.LoadSettings();
				// The black-and-white exemption input is the second control of the first child of
				// exemption.
				NumericUpDown bw = (NumericUpDown)Find<Control>(form, "exemption").Controls[0].Controls[1];
				bw.Value = 200;
				Store(BEConfiguration.Parameters.ExemptColor, "70");
				form.SaveSettings();
			}
			using (TcpClient client = service.AcceptTcpClient())
				Assert.Equal((int)ServerNotification.ExemptBW + " 200", new StreamReader(client.GetStream()).ReadLine());
			// No second connection is waiting, so the color value stored meanwhile was not
			// notified.
			Assert.False(service.Pending());
			service.Stop();
			Assert.Equal("200", Stored(BEConfiguration.Parameters.ExemptBW));
			Assert.Equal("70", Stored(BEConfiguration.Parameters.ExemptColor));
		}
	}
}
