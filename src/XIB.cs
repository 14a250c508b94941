namespace A
{
	/// <summary>
	/// One ranking as the ranking service hands it over: the entries in ranking order and the
	/// player's own rank.
	/// </summary>
	public sealed class XIB
	{
		private readonly System.Collections.Generic.List<BHB> entries;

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
	}
}
