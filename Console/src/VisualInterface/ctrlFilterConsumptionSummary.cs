/*
 * Filter of the consumption summary: the base filter on the job history query's tables, which the
 * consumption query joins under the same names.
 */
namespace Console.VisualInterface
{
	public class ctrlFilterConsumptionSummary : ctrlFilter
	{
	}
}
