namespace A
{
	/// <summary>
	/// The controller of the main interface's hub buttons (MDB): the ranking, shop, inventory and
	/// friend buttons fill their page and open its panel; the debug buttons refill the player's
	/// coins (treasure); JG counts the costumes of the shop the player can pay for, which the shop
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

		private InventoryController inventory;

		private HGB progress;

		public HubController(Hub hub, ShopController shop, InventoryController inventory, HGB progress)
		{
			this.hub = hub;
			this.shop = shop;
			this.inventory = inventory;
			this.progress = progress;
		}

		/// <summary>
		/// The ranking panel.
		/// </summary>
		public void CG()
		{
			this.hub.A(XO.WO.TO.B);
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
		/// Refills energy: the run's fuel is refilled with the costume's when the run starts, so
		/// there is nothing kept to refill.
		/// </summary>
		public void GG()
		{
		}

		/// <summary>
		/// Refills health: as energy, the run starts with full health.
		/// </summary>
		public void HG()
		{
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
