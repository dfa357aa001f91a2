/*
 * Plain string fields read by both transports; sequential Unicode layout fixes field order and
 * string encoding for interop marshalling.
 */
namespace PrintSpy.Mail
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// Message: A message for sending by mail.
	/// I have moved this to its own classe to prevent cyclic dependencies...
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Unicode)]
	public struct Message
	{
		public string From;
		public string To;
		public string Subject;
		public string Body;
		public string Attachment;
	}
}
