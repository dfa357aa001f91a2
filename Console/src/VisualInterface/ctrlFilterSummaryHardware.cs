/*
 * Filter of the billing summary, whose rows come from the summary query (QuerySummary): the
 * printer summary filter, which names that query's columns by its aliases.
 */
namespace Console.VisualInterface
{
	public class ctrlFilterSummaryHardware : ctrlFilterSummaryPrinter
	{
	}
}
