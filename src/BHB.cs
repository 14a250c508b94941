namespace A
{
	/// <summary>
	/// One ranking entry: a player's name and score.
	/// </summary>
	public sealed class BHB
	{
		public readonly string name;

		public readonly int score;

		public BHB(string name, int score)
		{
			this.name = name;
			this.score = score;
		}
	}
}
