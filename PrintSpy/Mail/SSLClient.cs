/*
 * Sends a Message through the older System.Web.Mail API, which hands the work to CDO. The
 * constructor only stores server, port and login. Send copies the message fields into a
 * MailMessage, adds CDO configuration fields that ask for a direct SSL connection with login, then
 * sends it.
 */
using System.Web.Mail;
using System.Runtime.InteropServices;

namespace PrintSpy.Mail
{
	#region Class SSLClient

	/// <summary>
	/// Implement SSL communication with a mail server. We are connecting directly on the dedicated SSL port (by default 465),
	/// and thus not using STARTLS.
	/// </summary>
	[ComVisible(false)]
	public class SSLClient : MessageSender
	{
		private string user;
		private string pwd;
		private string server;
		private int port;

		/// <summary>
		/// Initializes a new instance of the SSLClient class using the information given here.
		/// </summary>
		/// <param name="server">Address of the mail server to use.</param>
		/// <param name="port">Port of the mail server to use.</param>
		/// <param name="user">User for the mail server to use, or <c>null</c> if no login is required.</param>
		/// <param name="pwd">Password for the mail server to use, or <c>null</c> if no login is required.</param>
		public SSLClient(string server, int port, string user, string pwd)
		{
			this.server = server;
			this.port = port;
			this.user = user;
			this.pwd = pwd;
		}

		/// <summary>
		/// Send an SSL-encrypted message to the server.
		/// </summary>
		/// <param name="msg">Message to be sent.</param>
		public void Send(Message msg)
		{
			string schemaPrefix = @"http://schemas.microsoft.com/cdo/configuration/";
			MailMessage sendMail = new MailMessage();
			sendMail.Body = msg.Body;
			sendMail.From = msg.From;
			sendMail.Subject = msg.Subject;
			// The recipient string is passed on unchanged, so semicolon-separated lists are not
			// rewritten here as they are in TLSClient.
			sendMail.To = msg.To;
			if (msg.Attachment != null && msg.Attachment.Length > 0)
			{
				// Attachment is treated as a file path; a null or empty value skips this step.
				sendMail.Attachments.Add(new MailAttachment(msg.Attachment));
			}

			// SmtpMail.SmtpServer is a static property shared by all callers in the process, while
			// the Fields entries below configure this message alone.
			SmtpMail.SmtpServer = server;
			sendMail.Fields[schemaPrefix + "smtpserver"] = server;				// mail server
			sendMail.Fields[schemaPrefix + "smtpserverport"] = port;			// mail port
			sendMail.Fields[schemaPrefix + "sendusing"] = 2;					// send using network port (1 for mail pickup folder instead)
			sendMail.Fields[schemaPrefix + "smtpusessl"] = true;				// true = SSL, false = non SSL (a Boolean: Mono refuses 1)
			sendMail.Fields[schemaPrefix + "smtpauthenticate"] = 1;				// authentication in plaintext
			sendMail.Fields[schemaPrefix + "sendusername"] = user;				// login username
			sendMail.Fields[schemaPrefix + "sendpassword"] = pwd;				// mail server password

			SmtpMail.Send(sendMail);
		}
	}

	#endregion
}
