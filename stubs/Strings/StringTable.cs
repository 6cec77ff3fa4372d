// Stand-in for the protection runtime's hidden string store. The strings are hidden: this holds
// none of them and decodes nothing, so every lookup throws.
using System;

namespace Strings
{
	internal static class StringTable
	{
		public static object Get(int index)
		{
			throw new NotSupportedException("Hidden string " + index + " is not available.");
		}
	}
}
