/*
 * Picks the message transport from the requested encryption type, builds it with the server
 * settings and sends one message through it. A new sender is created on every call, so nothing is
 * kept between sends.
 */
namespace PrintSpy.Mail
{
	using System;

	/// <summary>
	/// This class provides everything we need to send notification mails to an SMTP mail server.
	/// </summary>
	public class SMTPClient : Sender
	{
		public SMTPClient()
		{
		}

		/// <summary>
		/// Encrypt the given message and send it to the given mail server.
		/// </summary>
		/// <param name="server">Address of the mail server.</param>
		/// <param name="port">Port of the mail server.</param>
		/// <param name="user">User for the mail server, or <c>null</c> if no login is required.</param>
		/// <param name="pwd">Password for the mail server, or <c>null</c> if no login is required.</param>
		/// <param name="enc">Encryption type for the given mail server.</param>
		/// <param name="msg">Message to be sent.</param>
		public void Send(string server, int port, string user, string pwd, Encryption enc, Message msg)
		{
			MessageSender sender = null;
			switch (enc)
			{
				case Encryption.SSL:
					sender = new SSLClient(server, port, user, pwd);
					break;
				case Encryption.TLS:
					// TLSClient takes the login through public fields rather than constructor
					// arguments, so both are set here before its Send runs.
					sender = new TLSClient(server, port) { User = user, Pwd = pwd };
					break;
				default:
					throw new Exception("Unsupported encryption: " + enc.ToString());
			}
			sender.Send(msg);
		}
	}
}
