namespace A
{
	/// <summary>
	/// The player's persistent data: the progress (bmy), the key of the chosen costume and the
	/// player's coins and gems (the shop's and the inventory's counters) and the keys of the
	/// costumes bought (the inventory, beside the chosen one). A()
	/// writes both to the storage it was read from; progress built without storage is not kept.
	/// </summary>
	public sealed class HGB
	{
		public const string LevelKey = "progress.level";

		public const string CostumeKey = "progress.costume";

		public const string CoinsKey = "progress.coins";

		public const string GemsKey = "progress.gems";

		public const string CostumesKey = "progress.costumes";

		public readonly VBB bmy;

		public string costume;

		public int coins;

		public int gems;

		public System.Collections.Generic.List<string> costumes = new System.Collections.Generic.List<string>();

		private ZG storage;

		public HGB(VBB progress, string costume, ZG storage)
		{
			this.bmy = progress;
			this.costume = costume;
			this.storage = storage;
		}

		public void A()
		{
			if (this.storage != null)
			{
				this.storage.IC(HGB.LevelKey, this.bmy.Level().ToString());
				this.storage.IC(HGB.CostumeKey, this.costume);
				this.storage.IC(HGB.CoinsKey, this.coins.ToString());
				this.storage.IC(HGB.GemsKey, this.gems.ToString());
				this.storage.IC(HGB.CostumesKey, string.Join(",", this.costumes));
			}
		}
	}
}
