/*
 * The console's list view: the selected node's items, with the data view they were read from.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Console.VisualInterface
{
	public class listConsole : ListView
	{
		public DataView DataView;
	}
}
