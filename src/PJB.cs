using System.Collections.Generic;
namespace A
{
	/// <summary>
	/// The player service Main hands the game to (VJ). It keeps what it is given: the progress
	/// source (DJ), listeners (EJ), the amount of each kind (II) and the values reported with FJ,
	/// whose mean CJ gives (0 before the first). Nothing in the code reads any of it yet.
	/// </summary>
	public sealed class PJB : SJB
	{
		private LJB client;

		private J platform;

		private IGB progressFactory;

		private YW game;

		private HGB progress;

		private List<RJB> listeners = new List<RJB>();

		private Dictionary<MHB, int> amounts = new Dictionary<MHB, int>();

		private long total;

		private int count;

		public PJB(LJB client, J platform, IGB progressFactory)
		{
			this.client = client;
			this.platform = platform;
			this.progressFactory = progressFactory;
		}

		public void VJ(YW game)
		{
			this.game = game;
		}

		public double CJ()
		{
			return this.count == 0 ? 0.0 : (double) this.total / this.count;
		}

		public void FJ(int value)
		{
			this.total += value;
			this.count++;
		}

		public void EJ(RJB listener)
		{
			this.listeners.Add(listener);
		}

		public void DJ(HGB source)
		{
			this.progress = source;
		}

		public void II(MHB kind, int amount)
		{
			int current;
			this.amounts.TryGetValue(kind, out current);
			this.amounts[kind] = current + amount;
		}
	}
}
