/*
 * A network object (here a user account) by name and description. Objects sort by name ignoring
 * case, as NT names compare, which is the order NTServerUsers' BinarySearch expects.
 */
using System;

namespace Console.Network
{
	public class NTObject : IComparable
	{
		public string Name;
		public string Description;

		public int CompareTo(object o)
		{
			return string.Compare(Name, ((NTObject)o).Name, true);
		}
	}
}
