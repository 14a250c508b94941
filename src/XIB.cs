using System;
using System.Collections.Generic;
namespace A
{
	/// <summary>
	/// A ranking as the server sends it: the lines in rank order (A) and the player's own rank (C).
	/// </summary>
	[V(2847012117u)]
	public sealed class XIB : T
	{
		[R(1), U(new Type[] { typeof(BHB) })]
		public List<BHB> entries = new List<BHB>();
		[R(2)]
		public int rank;

		public List<BHB> A()
		{
			return this.entries;
		}

		public int C()
		{
			return this.rank;
		}

		Type[][] T.A()
		{
			return new Type[][]
			{
				null,
				new Type[]
				{
					typeof(BHB)
				},
				null
			};
		}
	}
}
