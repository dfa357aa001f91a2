/*
 * SMTPClient.Send over both transports to a small SMTP listener that the test runs on 127.0.0.1,
 * answering STARTTLS with a throwaway certificate made by openssl.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using PrintSpy.Mail;
using Xunit;

namespace Console.Tests
{
	public class SmtpClientTests
	{
		static readonly X509Certificate2 cert = TrustedCertificate();

		static X509Certificate2 TrustedCertificate()
		{
			string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(dir);
			// SHA1-3DES: Mono's TLS library reads no PKCS#12 made with OpenSSL 3's default ciphers.
			Process.Start("/bin/sh", "-c \"cd " + dir + " && openssl req -x509 -newkey rsa:2048 -nodes -keyout k.pem -out c.pem -days 1"
				+ " -subj /CN=127.0.0.1 -addext subjectAltName=IP:127.0.0.1 2>/dev/null && openssl pkcs12 -export -inkey k.pem -in c.pem"
				+ " -out c.pfx -passout pass:x -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1\"").WaitForExit();
			X509Certificate2 c = new X509Certificate2(Path.Combine(dir, "c.pfx"), "x");
			Directory.Delete(dir, true);
			// The SslStream of Mono's System.Web.Mail asks no ServicePointManager callback, so this
			// process trusts the certificate as a root through Mono's default TLS settings.
			object tls = Type.GetType("Mono.Security.Interface.MonoTlsSettings, Mono.Security").GetProperty("DefaultSettings").GetValue(null);
			tls.GetType().GetProperty("TrustAnchors").SetValue(tls, new X509CertificateCollection { c });
			return c;
		}

		// Serves one SMTP session and returns every line the client sent.
		static Task<string> Listen(out int port)
		{
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			port = ((IPEndPoint)listener.LocalEndpoint).Port;
			return Task.Run(() =>
			{
				string log = "";
				using (TcpClient client = listener.AcceptTcpClient())
				{
					Stream s = client.GetStream();
					StreamReader r = new StreamReader(s);
					StreamWriter w = new StreamWriter(s) { AutoFlush = true, NewLine = "\r\n" };
					w.WriteLine("220 ready");
					bool data = false;
					for (string line; (line = r.ReadLine()) != null; )
					{
						log += line + "\n";
						string cmd = line.ToUpperInvariant();
						if (data)
						{
							if (line == ".") { data = false; w.WriteLine("250 ok"); }
						}
						else if (cmd.StartsWith("STARTTLS"))
						{
							w.WriteLine("220 go ahead");
							SslStream ssl = new SslStream(s);
							ssl.AuthenticateAsServer(cert);
							r = new StreamReader(ssl);
							w = new StreamWriter(ssl) { AutoFlush = true, NewLine = "\r\n" };
						}
						else if (cmd.StartsWith("QUIT")) { w.WriteLine("221 bye"); break; }
						else
						{
							data = cmd == "DATA";
							w.WriteLine(data ? "354 go ahead" : "250 ok");
						}
					}
				}
				listener.Stop();
				return log;
			});
		}

		[Theory]
		[InlineData(Encryption.TLS, null, null)]
		[InlineData(Encryption.SSL, "aviso", "segredo")]
		public async Task Send_DeliversSenderRecipientsSubjectAndBody(Encryption enc, string user, string pwd)
		{
			int port;
			Task<string> session = Listen(out port);
			Message msg = new Message { From = "spy@example.org", To = "ana@example.org;rui@example.org", Subject = "Aviso de quota", Body = "Quota esgotada." };
			new SMTPClient().Send("127.0.0.1", port, user, pwd, enc, msg);
			string log = await session;
			// The SSL path negotiates TLS before the mail; the TLS path without a login sends in the clear.
			Assert.Equal(enc == Encryption.SSL, log.Contains("\nSTARTTLS\n"));
			Assert.Matches("MAIL FROM: ?<spy@example.org>\nRCPT TO: ?<ana@example.org>\nRCPT TO: ?<rui@example.org>\nDATA\n", log);
			Assert.Contains("\nSubject: Aviso de quota\n", log);
			Assert.Contains("\nQuota esgotada.\n.\n", log);
		}

		[Fact]
		public void Send_RefusesAnUnknownEncryption()
		{
			Assert.Throws<Exception>(() => new SMTPClient().Send("127.0.0.1", 25, null, null, (Encryption)2, new Message()));
		}
	}
}
