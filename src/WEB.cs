using System;
using rocketBird.ingame.states.hub.shop;
namespace A
{
	/// <summary>
	/// A shop offer: A its id, B its tab, C the amount it gives (energy, health, coins or gems), D the
	/// catalog key of the costume it gives, E and F its price in coins and in gems, G the id of the
	/// store product (YGB.bob) when it is paid in money.
	/// </summary>
	public sealed class WEB : T
	{
		[R(1)]
		public string A;

		[R(2)]
		public DisplayableShopItemCategory B;

		[R(3)]
		public int C;

		[R(4)]
		public string D;

		[R(5)]
		public int E;

		[R(6)]
		public int F;

		[R(7)]
		public string G;

		Type[][] T.A()
		{
			return new Type[8][];
		}
	}
}
