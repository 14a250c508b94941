using rocketBird.ingame.states.hub.shop;

namespace A
{
	/// <summary>
	/// One shop offer as the shop's list shows it (TEB): the offer (A), its id, the amount it
	/// gives, the costume it gives, the name's colour and outline, its prices in coins and gems,
	/// the store product, and its tab (J).
	/// </summary>
	public sealed class ShopItem : TEB
	{
		private WEB offer;

		public ShopItem(WEB offer)
		{
			this.offer = offer;
		}

		public WEB A()
		{
			return this.offer;
		}

		public string B()
		{
			return this.offer.A;
		}

		public string C()
		{
			return UG.A<AIB>().VJ(this.offer.C);
		}

		public string D()
		{
			return this.offer.D;
		}

		public NF E()
		{
			return new NF(1f, 1f, 1f, 1f);
		}

		public NF F()
		{
			return new NF(0f, 0f, 0f, 1f);
		}

		public string G()
		{
			return UG.A<AIB>().VJ(this.offer.E);
		}

		public string H()
		{
			return UG.A<AIB>().VJ(this.offer.F);
		}

		public string I()
		{
			return this.offer.G;
		}

		public DisplayableShopItemCategory J()
		{
			return this.offer.B;
		}
	}
}
