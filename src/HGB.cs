namespace A
{
	/// <summary>
	/// The player's persistent data: the progress (bmy) and the key of the chosen costume. A()
	/// writes both to the storage it was read from; progress built without storage is not kept.
	/// </summary>
	public sealed class HGB
	{
		public const string LevelKey = "progress.level";

		public const string CostumeKey = "progress.costume";

		public readonly VBB bmy;

		public string costume;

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
			}
		}
	}
}
