/*
 * The room a form-layout helper may fill: the width of the page it lays controls on.
 */
using System;

namespace printspy.console.form
{
	public class Positioner
	{
		public int width;

		public Positioner(int width)
		{
			this.width = width;
		}
	}
}
