using System;
namespace A
{
	/// <summary>
	/// One ranking entry: a player's name and score.
	/// </summary>
	public sealed class BHB : T
	{
		[R(1)]
		public readonly string name;

		[R(2)]
		public readonly int score;

		public BHB(string name, int score)
		{
			this.name = name;
			this.score = score;
		}

		public Type[][] A()
		{
			return new Type[3][];
		}
	}
}
