using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// The inventory's controller (DEB): one card a costume of the catalog the player has (the
	/// one worn and those bought), with its four stats; the worn one is marked and cannot be
	/// chosen. Choosing a card wears that costume (VFB). The counters are the player's coins and
	/// gems. Leaving goes back to the panel the inventory was opened from.
	/// </summary>
	public sealed class InventoryController : DEB
	{
		private Hub hub;

		private HGB progress;

		private VFB costume;

		public InventoryController(Hub hub, HGB progress, VFB costume)
		{
			this.hub = hub;
			this.progress = progress;
			this.costume = costume;
		}

		public void GH()
		{
			this.hub.C();
		}

		public List<BEB> NH()
		{
			List<BEB> cards = new List<BEB>();
			foreach (DGB item in UG.A<AFB>().A())
			{
				if (item.A != this.progress.costume && !this.progress.costumes.Contains(item.A))
				{
					continue;
				}
				BEB card = new BEB();
				card.bgy = item.A;
				card.B = item.G;
				card.C = CM.SI().A;
				card.bgz = new NF(1f, 1f, 1f, 1f);
				card.bha = new NF(0f, 0f, 0f, 1f);
				card.bhb = item.C;
				card.bhc = item.D;
				card.bhd = item.E;
				card.bhe = item.F;
				card.bhf = item.A == this.progress.costume;
				card.A = item;
				cards.Add(card);
			}
			return cards;
		}

		public void OH(DGB item)
		{
			this.costume.A(item);
		}

		public int PH()
		{
			return this.progress.coins;
		}

		public int QH()
		{
			return this.progress.gems;
		}
	}
}
