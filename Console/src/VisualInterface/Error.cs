/*
 * What a failed check returns: the message to show.
 */
namespace Console.VisualInterface
{
	public class Error
	{
		public string message;

		public Error(string message)
		{
			this.message = message;
		}
	}
}
