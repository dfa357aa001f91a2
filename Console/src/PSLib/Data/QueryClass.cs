/*
 * Base of the query objects: each one gives its SQL text, with ? placeholders for its parameters.
 */
namespace PSLib.Data
{
	public abstract class QueryClass
	{
		public abstract string Text { get; }
	}
}
