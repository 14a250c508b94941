using System;
namespace A
{
	/// <summary>
	/// A catalog item, a costume of the bird. A is its key: the costume key with a digit that picks
	/// the texture (GAB); B the camera offset; C the fuel consumption delay in milliseconds; D the
	/// damage per hit; E the acceleration (the seconds between two speed steps); F the collision
	/// radius in file units; G the speed limit; H the fuel and I the health a run starts with.
	/// </summary>
	public sealed class DGB : T
	{
		[R(1)]
		public string A;

		[R(2)]
		public float B;

		[R(3)]
		public int C;

		[R(4)]
		public int D;

		[R(5)]
		public int E;

		[R(6)]
		public float F;

		[R(7)]
		public float G;

		[R(8)]
		public int H;

		[R(9)]
		public int I;

		Type[][] T.A()
		{
			return new Type[10][];
		}
	}
}
