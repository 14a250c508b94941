using System;
namespace A
{
	/// <summary>
	/// A message from the game server to the player: its id.
	/// </summary>
	[V(2847012119u)]
	public sealed class WGB : T
	{
		[R(1)]
		public string id;

		public Type[][] A()
		{
			return new Type[2][];
		}
	}
}
