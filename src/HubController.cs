namespace A
{
	/// <summary>
	/// The controller of the main interface's hub buttons (MDB): the ranking, shop, inventory and
	/// friend buttons fill their page and open its panel; the debug buttons refill the run's fuel
	/// (energy) and health, and give the player coins and gems (treasure); JG counts the costumes of the shop the player can pay for, which the shop
	/// buttons' badges show on each update.
	/// </summary>
	public sealed class HubController : MDB
	{
		/// <summary>
		/// Coins and gems the treasure refill gives.
		/// </summary>
		private const int Treasure = 1000;

		private Hub hub;

		private ShopController shop;

		private RankingController ranking;

		private HGB progress;

		private SBB stats;

		public HubController(Hub hub, ShopController shop, RankingController ranking, HGB progress, SBB stats)
		{
			this.hub = hub;
			this.shop = shop;
			this.ranking = ranking;
			this.progress = progress;
			this.stats = stats;
		}

		/// <summary>
		/// The ranking panel, filled from the ranking service.
		/// </summary>
		public void CG()
		{
			this.hub.A(XO.WO.TO.B);
			this.ranking.Open();
		}

		/// <summary>
		/// The shop panel, filled; it takes purchases once it has appeared (YT.XT.B).
		/// </summary>
		public void DG()
		{
			this.hub.KG().main.shopPanelInstance.A.D();
			this.hub.A(XO.WO.TO.F);
		}

		/// <summary>
		/// The inventory panel, filled.
		/// </summary>
		public void EG()
		{
			this.hub.KG().main.inventoryPanelInstance.A.D();
			this.hub.A(XO.WO.TO.G);
		}

		/// <summary>
		/// The friend adding panel.
		/// </summary>
		public void FG()
		{
			this.hub.A(XO.WO.TO.I);
		}

		/// <summary>
		/// Refills energy: the run's fuel.
		/// </summary>
		public void GG()
		{
			HubController.Refill(this.stats.FF());
		}

		/// <summary>
		/// Refills the run's health.
		/// </summary>
		public void HG()
		{
			HubController.Refill(this.stats.EF());
		}

		private static void Refill(WBB gauge)
		{
			((RunGauge)gauge).A(gauge.NF());
		}

		/// <summary>
		/// Refills the treasure: coins and gems.
		/// </summary>
		public void IG()
		{
			this.progress.coins += HubController.Treasure;
			this.progress.gems += HubController.Treasure;
			this.progress.A();
		}

		public int JG()
		{
			return this.shop.JG();
		}
	}
}
