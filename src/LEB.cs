namespace A
{
	/// <summary>
	/// One row of the ranking list: the 1-based rank the score container gives an entry, and the
	/// entry itself.
	/// </summary>
	public sealed class LEB
	{
		public readonly int rank;

		public readonly BHB entry;

		public LEB(int rank, BHB entry)
		{
			this.rank = rank;
			this.entry = entry;
		}
	}
}
