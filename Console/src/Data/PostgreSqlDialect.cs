/*
 * The SQL fragments of the queries (PSLib.Data.IDialect) as PostgreSQL writes them.
 */
using PSLib.Data;

namespace Console.Data
{
	public class PostgreSqlDialect : IDialect
	{
		public string ifNull(string toCheck, string alternative)
		{
			return "COALESCE(" + toCheck + ", " + alternative + ")";
		}

		public string cast(string x, string type)
		{
			return "CAST(" + x + " AS " + type + ")";
		}
	}
}
