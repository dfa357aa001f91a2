/*
 * A text box for amounts: it takes digits and the decimal separator of the current culture.
 */
using System;
using System.Windows.Forms;

namespace Console.VisualInterface
{
	public class TextDecimal : TextBox
	{
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			string sSeparator = Global.numberFormatInfo.NumberDecimalSeparator;
			if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar) &&
				!(sSeparator.IndexOf(e.KeyChar) >= 0 && Text.IndexOf(sSeparator) < 0))
				e.Handled = true;
			base.OnKeyPress(e);
		}
	}
}
