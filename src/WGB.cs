using System;
namespace A
{
	/// <summary>
	/// A message from the game server to the player: its id and its text.
	/// </summary>
	[V(2847012119u)]
	public sealed class WGB : T
	{
		[R(1)]
		public string id;
		[R(2)]
		public string text;

		public Type[][] A()
		{
			return new Type[3][];
		}
	}
}
