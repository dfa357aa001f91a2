/*
 * Sends a Message over SMTP through System.Net.Mail, which upgrades the connection with STARTTLS
 * when a login is given. The constructor sets the allowed TLS protocols and stores the server;
 * Send builds a fresh MailMessage and SmtpClient on every call.
 */
using System;
using System.Net;
using System.Net.Security;
using System.Net.Mail;
using System.Runtime.InteropServices;

namespace PrintSpy.Mail
{
	#region Class TLSClient

	/// <summary>
	/// This is a wrapper class around the .NET 2.0 SMTP client, which supports TLS (exactly: STARTLS) sessions.
	/// Unfortunately, this is only available in .NET 2 and higher...
	/// </summary>
	[ComVisible(false)]
	public class TLSClient : MessageSender
	{
		private string server;
		private int port;

		public string User = "";
		public string Pwd = "";

		/// <summary>
		/// Initializes a new instance of the TLSClient class.
		/// </summary>
		/// <param name="server">Address of the mail server to use.</param>
		/// <param name="port">Port of the mail server to use.</param>
		public TLSClient(string server, int port)
		{
			try
			{
				// This setting is process-wide, so it also affects every other ServicePointManager
				// connection; if the runtime rejects it, construction still goes on.
				ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
			}
			catch (NotSupportedException)
			{
				// protocol not supported by this .NET installation
			}
			this.server = server;
			this.port = port;
		}

		/// <summary>
		/// Send message using TLS through a .NET 2 SMTP client.
		/// </summary>
		/// <param name="msg">Message to send.</param>
		public void Send(Message msg)
		{
			// MailMessage parses comma-separated address lists, so "a@x;b@y" becomes "a@x,b@y".
			MailMessage sendMail = new MailMessage(msg.From, msg.To.Replace(';', ','), msg.Subject, msg.Body);
			if (msg.Attachment != null && msg.Attachment.Length > 0)
			{
				sendMail.Attachments.Add(new Attachment(msg.Attachment, "application/octet-stream"));
			}

			SmtpClient client = new SmtpClient(server, port);
			// Credentials and EnableSsl are set only together; with a null or empty User the
			// client keeps its defaults.
			if (!string.IsNullOrEmpty(User))
			{
				client.Credentials = new NetworkCredential(User, Pwd);
				client.EnableSsl = true;
			}

			client.Send(sendMail);
		}
	}
	#endregion
}
