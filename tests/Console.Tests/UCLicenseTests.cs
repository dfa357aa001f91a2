/*
 * Checks the licence editor control. Open builds a semicolon-separated licence line from the
 * fields, or throws an ApplicationException whose message names a missing field. The name box's
 * KeyDown and KeyPress handlers together block some keys.
 */
using System;
using System.Windows.Forms;
using LicenseUI;
using Xunit;

namespace Console.Tests
{
	public class UCLicenseTests
	{
		[Fact]
		public void Open_GivesTheLicenceLine_OrThrowsItsMessage()
		{
			using (UCLicense license = new UCLicense())
			{
				license.textRegisterTo.Text = "  acme ";
				license.dtpStart.Value = new DateTime(2026, 3, 1);
				license.nUdClients.Value = 5;
				license.nUdProxies.Value = 2;
				license.nUdWorkstation.Value = 10;
				license.nUdSupport.Value = 12;
				license.nUdDuration.Value = 3;
				license.radioDefinite.Checked = true;
				// The name is trimmed and upper-cased and the start date written as yyyyMMdd; a
				// definite licence starts with 0 and ends with the support months, 12.
				Assert.Equal("0;ACME;5;2;10;0;20260301;12", license.Open());
				license.radioTemporary.Checked = true;
				// A temporary licence starts with 1 and ends with the duration, 3, instead.
				Assert.Equal("1;ACME;5;2;10;0;20260301;3", license.Open());
				license.initLite();
				Assert.False(license.nUdClients.Visible);

				license.dtpStart.Value = new DateTime(1900, 1, 1);
				Assert.Equal("Informe a data de início da licença.", Assert.Throws<ApplicationException>(() => license.Open()).Message);
				license.textRegisterTo.Text = "   ";
				// The date is still 1900 here, yet the name message is thrown, so the name is
				// checked before the date.
				Assert.Equal("Informe o nome do licenciado.", Assert.Throws<ApplicationException>(() => license.Open()).Message);
			}
		}

		[Fact]
		public void KeyFilter_LetsLettersDigitsAndBackspaceThrough()
		{
			using (UCLicense license = new UCLicense())
			{
				var down = typeof(UCLicense).GetMethod("textRegisterTo_KeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
				var press = typeof(UCLicense).GetMethod("textRegisterTo_KeyPress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
				foreach (Keys key in new[] { Keys.A, Keys.Z, Keys.D0, Keys.NumPad9, Keys.Back, Keys.Space, Keys.OemPeriod, Keys.Subtract })
				{
					KeyPressEventArgs e = new KeyPressEventArgs('x');
					// KeyPress always gets 'x', so the decision comes from the key KeyDown saw;
					// the two must be called in this order. Only space, period and minus end up
					// handled.
					down.Invoke(license, new object[] { license.textRegisterTo, new KeyEventArgs(key) });
					press.Invoke(license, new object[] { license.textRegisterTo, e });
					Assert.Equal(key == Keys.Space || key == Keys.OemPeriod || key == Keys.Subtract, e.Handled);
				}
			}
		}
	}
}
