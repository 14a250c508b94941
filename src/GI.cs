using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// The supported screen sizes, in the order they were registered.
	/// </summary>
	public static class GI
	{
		private static List<EI> sizes = new List<EI>();
		public static void A(EI size)
		{
			sizes.Add(size);
		}
	}
}
