namespace PrintSpy.Mail
{
	/// <summary>
	/// Interface for email senders.
	/// </summary>
	public interface Sender
	{
		/// <summary>
		/// Send a mail message to the given server.
		/// </summary>
		/// <param name="server">Address of the mail server.</param>
		/// <param name="port">Port of the mail server.</param>
		/// <param name="user">User for the mail server, or <c>null</c> if no login is required.</param>
		/// <param name="pwd">Password for the mail server, or <c>null</c> if no login is required.</param>
		/// <param name="enc">Encryption type for the given mail server.</param>
		/// <param name="msg">Message to be sent.</param>
		void Send(string server, int port, string user, string pwd, Encryption enc, Message msg);
	}
}
