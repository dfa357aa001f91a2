/*
 * Common Send contract that lets SMTPClient treat the SSL and STARTTLS transports alike.
 */
namespace PrintSpy.Mail
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// Interface for objects that can use the Send method to send mail messages over a network.
	/// </summary>
	[ComVisible(false)]
	public interface MessageSender
	{
		void Send(Message msg);
	}
}
