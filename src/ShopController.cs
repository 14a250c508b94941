using System.Collections.Generic;
using rocketBird.ingame.states.hub.shop;

namespace A
{
	/// <summary>
	/// The shop's controller (YEB): the offers of the content (TGB), the player's coins and gems,
	/// and the purchases. An offer sold in the store goes to the store (JIB.LI) behind the
	/// blocking overlay; the store's answer ends it: a failure is shown in the buy-result pop-up,
	/// a purchase the server confirmed (YH) gives the gems. An offer priced in coins and gems is
	/// paid from the player's and gives coins, gems, the run's fuel (energy) or health, up to its
	/// maximum, or the costume (kept beside the one worn before, and worn at once). Leaving the
	/// shop goes back to the panel it was opened from.
	/// </summary>
	public sealed class ShopController : YEB, KIB
	{
		private Hub hub;

		private HGB progress;

		private VFB costume;

		private SBB stats;

		private WEB pending;

		public ShopController(Hub hub, HGB progress, VFB costume, SBB stats)
		{
			this.hub = hub;
			this.progress = progress;
			this.costume = costume;
			this.stats = stats;
			UG.A<JIB>().JI(this);
		}

		private YT.XT Page()
		{
			return this.hub.KG().main.shopPanelInstance.A;
		}

		public List<TEB> NH()
		{
			List<TEB> items = new List<TEB>();
			foreach (WEB offer in UG.A<OJB>().BJ().bpu)
			{
				items.Add(new ShopItem(offer));
			}
			return items;
		}

		public int PH()
		{
			return this.progress.coins;
		}

		public int QH()
		{
			return this.progress.gems;
		}

		public void GH()
		{
			this.hub.C();
		}

		public void UH(WEB item)
		{
			if (!string.IsNullOrEmpty(item.G))
			{
				this.pending = item;
				this.Page().A(true);
				UG.A<JIB>().LI(item.G);
				return;
			}
			if (item.E > this.progress.coins || item.F > this.progress.gems)
			{
				return;
			}
			this.progress.coins -= item.E;
			this.progress.gems -= item.F;
			this.Give(item);
		}

		/// <summary>
		/// Gives what the offer gives, keeps it and shows the shop again.
		/// </summary>
		private void Give(WEB item)
		{
			if (item.B == DisplayableShopItemCategory.COINS)
			{
				this.progress.coins += item.C;
			}
			else if (item.B == DisplayableShopItemCategory.GEMS)
			{
				this.progress.gems += item.C;
			}
			else if (item.B == DisplayableShopItemCategory.ENERGY)
			{
				((RunGauge)this.stats.FF()).C(item.C);
			}
			else if (item.B == DisplayableShopItemCategory.HEALTH)
			{
				((RunGauge)this.stats.EF()).C(item.C);
			}
			else if (item.B == DisplayableShopItemCategory.COSTUME)
			{
				if (!this.progress.costumes.Contains(this.progress.costume))
				{
					this.progress.costumes.Add(this.progress.costume);
				}
				this.progress.costumes.Add(item.D);
				this.costume.A(UG.A<AFB>().A(item.D));
			}
			this.progress.A();
			this.Page().D();
		}

		/// <summary>
		/// The message of the overlay while the store works.
		/// </summary>
		public string VH()
		{
			return XOB.A(14328);
		}

		/// <summary>
		/// The costumes on offer, not worn nor bought yet, that the player's coins and gems pay.
		/// </summary>
		public int JG()
		{
			int count = 0;
			foreach (WEB offer in UG.A<OJB>().BJ().bpu)
			{
				if (offer.B == DisplayableShopItemCategory.COSTUME && offer.D != this.progress.costume && !this.progress.costumes.Contains(offer.D) && string.IsNullOrEmpty(offer.G) && offer.E <= this.progress.coins && offer.F <= this.progress.gems)
				{
					count++;
				}
			}
			return count;
		}

		public void WH(string message)
		{
		}

		public void XH(XHB data)
		{
		}

		/// <summary>
		/// The server confirmed the purchase: the overlay goes and the offer is given.
		/// </summary>
		public void YH(string productId)
		{
			if (this.pending != null && this.pending.G == productId)
			{
				WEB item = this.pending;
				this.pending = null;
				this.Page().F();
				this.Give(item);
			}
		}

		/// <summary>
		/// The purchase failed: the store's message shows in the buy-result pop-up.
		/// </summary>
		public void ZH(string productId, string message)
		{
			if (this.pending != null && this.pending.G == productId)
			{
				this.pending = null;
				this.Page().B(message, CM.UF().A, XOB.A(14517));
			}
		}
	}
}
