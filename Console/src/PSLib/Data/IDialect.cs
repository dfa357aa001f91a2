/*
 * Produces database-specific SQL fragments, so query text can stay database-neutral.
 */
namespace PSLib.Data
{
        public interface IDialect
        {
                string ifNull(string toCheck, string alternative);
                string cast(string x, string type);
        }
}
