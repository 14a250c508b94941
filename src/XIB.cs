using System;
using System.Collections.Generic;
namespace A
{
	/// <summary>
	/// One ranking as the ranking service hands it over: the entries in ranking order and the
	/// player's own rank. The server sends it in Q form.
	/// </summary>
	[V(2847012117u)]
	public sealed class XIB : T
	{
		[R(1), U(new Type[] { typeof(BHB) })]
		private readonly System.Collections.Generic.List<BHB> entries;

		[R(2)]
		private readonly int playerRank;

		public XIB(System.Collections.Generic.List<BHB> entries, int playerRank)
		{
			this.entries = entries;
			this.playerRank = playerRank;
		}

		/// <summary>
		/// The entries, first place first.
		/// </summary>
		public System.Collections.Generic.List<BHB> A()
		{
			return entries;
		}

		/// <summary>
		/// The player's rank.
		/// </summary>
		public int C()
		{
			return playerRank;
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
