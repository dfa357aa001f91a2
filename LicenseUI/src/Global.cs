/*
 * The licence control's own message table (strings.resx), so the library needs nothing of the
 * console.
 */
using System.Resources;

namespace LicenseUI
{
	public class Global
	{
		public static ResourceManager strings = new ResourceManager("LicenseUI.strings", typeof(Global).Assembly);
	}
}
