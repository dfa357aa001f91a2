/*
 * A container (a station) in a list, by name, with the date it was registered.
 */
using System;
using Console.Data;

namespace Console.ListViewItems
{
	public class listItemContainer : listItemConsole
	{
		public listItemContainer(DSContainer.tblContainerRow row, int imageIndex) : base(row.nmContainer, imageIndex)
		{
			SubItems.Add(row.IsdtRegistryNull() ? "" : row.dtRegistry.ToShortDateString());
		}
	}
}
