namespace A
{
	/// <summary>
	/// Builds the player's persistent data (HGB): fresh from the catalog alone, or read from
	/// storage. A fresh player is at level 1 in the first costume of the catalog, starts at the
	/// minimum speed and waits one full cooldown of that costume before the first speed step.
	/// </summary>
	public sealed class IGB
	{
		public IGB()
		{
		}

		public HGB A(AFB catalog)
		{
			return this.Create(1, catalog.A()[0], null);
		}

		public HGB A(ZG storage, AFB catalog)
		{
			string level = storage.JC(HGB.LevelKey);
			DGB costume = catalog.A(storage.JC(HGB.CostumeKey));
			if (costume == null)
			{
				costume = catalog.A()[0];
			}
			HGB data = this.Create(level == null ? 1 : int.Parse(level), costume, storage);
			string coins = storage.JC(HGB.CoinsKey);
			string gems = storage.JC(HGB.GemsKey);
			data.coins = coins == null ? 0 : int.Parse(coins);
			data.gems = gems == null ? 0 : int.Parse(gems);
			string costumes = storage.JC(HGB.CostumesKey);
			if (!string.IsNullOrEmpty(costumes))
			{
				data.costumes.AddRange(costumes.Split(','));
			}
			return data;
		}

		private HGB Create(int level, DGB costume, ZG storage)
		{
			VBB progress = new VBB(level, SW.INSTANCE.anp, (float)costume.E);
			return new HGB(progress, costume.A, storage);
		}
	}
}
