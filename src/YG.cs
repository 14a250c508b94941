/*
 * Holds tickables and calls Z on each, newest first. The loop walks indices downward from the
 * count taken at the start.
 */
using System.Collections.Generic;

namespace A
{
	public sealed class YG : TG
	{
		private List<WG> tickables = new List<WG>();
		public YG()
		{
		}
		public void VJ(WG tickable)
		{
			tickables.Add(tickable);
		}
		public void WJ(WG tickable)
		{
			tickables.Remove(tickable);
		}
		public void Z()
		{
			int count = tickables.Count;
			// Because the loop runs downward, a tickable removing itself does not disturb the
			// entries still to visit. Tickables added during the pass wait until the next Z.
			for (int index = count - 1; index >= 0; index--)
			{
				tickables[index].Z();
			}
		}
	}
}
