/*
 * The example report page (PrintSpyWeb/Example.aspx, on ReportBase) fetched over HTTP from
 * PrintSpyWeb/serve.sh, which the tests start on 127.0.0.1 at a free port: its rows and footer
 * totals, the sorting and paging postbacks, and an empty report.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace Console.Tests
{
	public class WebServer : IDisposable
	{
		public readonly string sUrl;
		readonly Process process;

		public WebServer()
		{
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			string sRoot = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.."));
			process = Process.Start(new ProcessStartInfo("bash", "'" + sRoot + "/PrintSpyWeb/serve.sh' " + port)
				{ UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
			process.BeginOutputReadLine();
			process.BeginErrorReadLine();
			sUrl = "http://127.0.0.1:" + port + "/Example.aspx";
			// The host is up when the page answers; the first request compiles it.
			for (int i = 0; i < 60 && !Answers(); i++)
				Thread.Sleep(500);
		}

		bool Answers()
		{
			try
			{
				using (HttpClient client = new HttpClient())
					return client.GetAsync(sUrl).Result.IsSuccessStatusCode;
			}
			catch (AggregateException)
			{
				return false;
			}
		}

		public void Dispose()
		{
			// SIGTERM, so that serve.sh stops the host and nginx it started.
			Process.Start("kill", process.Id.ToString()).WaitForExit();
			process.WaitForExit(10000);
		}
	}

	public class WebPageTests : IClassFixture<WebServer>
	{
		readonly WebServer server;
		// Keeps the session cookie, as a browser does: the session holds the report's view.
		HttpClient client = new HttpClient();
		string sPage;

		public WebPageTests(WebServer server)
		{
			this.server = server;
		}

		void Get(string sQuery = "")
		{
			sPage = client.GetStringAsync(server.sUrl + sQuery).Result;
		}

		// Posts the form back as a browser does when the link with that text is clicked.
		void Click(string sLink)
		{
			Dictionary<string, string> fields = Regex.Matches(sPage, "<input type=\"hidden\" name=\"([^\"]+)\" id=\"[^\"]+\" value=\"([^\"]*)\"")
				.Cast<Match>().ToDictionary(m => m.Groups[1].Value, m => WebUtility.HtmlDecode(m.Groups[2].Value));
			fields["__EVENTTARGET"] = Regex.Match(sPage, "__doPostBack\\(&#39;([^&]+)&#39;,&#39;&#39;\\)\">" + Regex.Escape(sLink) + "</a>").Groups[1].Value;
			sPage = client.PostAsync(server.sUrl, new FormUrlEncodedContent(fields)).Result.Content.ReadAsStringAsync().Result;
		}

		// The first cell of each job row.
		string[] Users()
		{
			return Regex.Matches(sPage, "<tr>\\s*<td>([^<]+)</td>").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
		}

		// The footer's pages and cost.
		string Totals()
		{
			Match m = Regex.Match(sPage, "<tr class=\"DataGrid_Header\" align=\"right\">\\s*<td>&nbsp;</td><td>&nbsp;</td><td>([^<]*)</td><td>([^<]*)</td>");
			return m.Groups[1].Value + " " + m.Groups[2].Value;
		}

		[Fact]
		public void Page_ShowsTheFirstRows_AndTheTotalsOfAllJobs()
		{
			Get();
			Assert.Equal(new[] { "ANA", "BRUNO", "CARLA", "DIEGO", "ELISA" }, Users());
			Assert.Equal("94 17,3500", Totals());
		}

		[Fact]
		public void SortingByPages_ReordersTheRows()
		{
			Get();
			string sFirst = sPage;
			Click("Páginas");
			Assert.Equal(new[] { "DIEGO", "BRUNO", "GUSTAVO", "ELISA", "ANA" }, Users());
			Assert.Equal("94 17,3500", Totals());
			// After the session expired (a new client has no session cookie), sorting and paging
			// open the view again.
			client = new HttpClient();
			sPage = sFirst;
			Click("Páginas");
			Assert.Equal(new[] { "DIEGO", "BRUNO", "GUSTAVO", "ELISA", "ANA" }, Users());
			client = new HttpClient();
			sPage = sFirst;
			Click("&gt;");
			Assert.Equal(new[] { "FABIO", "GUSTAVO" }, Users());
		}

		[Fact]
		public void NextPage_ShowsTheRemainingRows()
		{
			Get();
			Click("&gt;");
			Assert.Equal(new[] { "FABIO", "GUSTAVO" }, Users());
			Assert.Equal("94 17,3500", Totals());
		}

		[Fact]
		public void EmptyReport_ShowsZeroTotals()
		{
			Get("?data=empty.xml");
			Assert.Empty(Users());
			Assert.Equal("0 0,0000", Totals());
		}
	}
}
