using System;
namespace A
{
	/// <summary>
	/// One line of a ranking as the server sends it: the player's name and score.
	/// </summary>
	public sealed class BHB : T
	{
		[R(1)]
		public string name;
		[R(2)]
		public int score;

		public Type[][] A()
		{
			return new Type[3][];
		}
	}
}
