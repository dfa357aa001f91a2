/*
 * The console's licence as the program sees it. No key is read or made here, so it always reports
 * no licence: an empty registered name and no stations, which is the demo path of the code.
 */
namespace Console
{
	public class License
	{
		public string sRegisteredTo = "";
		public int nStations = 0;
	}
}
