/*
 * Makes a separator line: an empty group box two pixels high, as wide as the positioner's page.
 */
using System;
using System.Windows.Forms;

namespace printspy.console.form
{
	public class SeparatorMaker
	{
		public GroupBox make(Positioner positioner)
		{
			GroupBox separator = new GroupBox();
			separator.Width = positioner.width;
			separator.Height = 2;
			separator.TabStop = false;
			return separator;
		}
	}
}
