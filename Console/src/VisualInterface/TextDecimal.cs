/*
 * A text box for an amount: it takes only digits, the decimal and group separators and the minus
 * sign of the console's number format, besides editing keys.
 */
using System;
using System.Windows.Forms;

namespace Console.VisualInterface
{
	public class TextDecimal : TextBox
	{
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			string s = e.KeyChar.ToString();
			if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar)
				&& s != Global.numberFormatInfo.NumberDecimalSeparator
				&& s != Global.numberFormatInfo.NumberGroupSeparator
				&& s != Global.numberFormatInfo.NegativeSign)
				e.Handled = true;
			base.OnKeyPress(e);
		}
	}
}
