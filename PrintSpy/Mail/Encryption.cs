namespace PrintSpy.Mail
{
	/// <summary>
	/// Represent the type of encryption to use for the given mail server.
	/// </summary>
	public enum Encryption
	{
		/// <summary>
		/// Use SSL (Secure Sockets Layer) to transmit messages.
		/// </summary>
		SSL = 0,

		/// <summary>
		/// Use TLS (Transport Layer Security) to transmit messages. What we here call "TLS" is rather known as STARTTLS,
		/// since we are negotiating an SSL-encrypted transmission only after stating to use TLS.
		/// </summary>
		TLS = 1,
	}
}
