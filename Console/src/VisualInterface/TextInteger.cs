/*
 * A text box for whole numbers: it takes digits only, typed or pasted.
 */
using System;
using System.Windows.Forms;

namespace Console.VisualInterface
{
	public class TextInteger : TextBox
	{
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
				e.Handled = true;
			base.OnKeyPress(e);
		}

		protected override void OnTextChanged(EventArgs e)
		{
			// Pasted or assigned text loses whatever is not a digit.
			string sDigits = System.Text.RegularExpressions.Regex.Replace(Text, "[^0-9]", "");
			if (sDigits != Text)
				Text = sDigits;
			else
				base.OnTextChanged(e);
		}
	}
}
