namespace A
{
	/// <summary>
	/// The player service Main hands the game to (VJ). It keeps what it is given; nothing in the
	/// code reads any of it yet.
	/// </summary>
	public sealed class PJB : SJB
	{
		private LJB client;

		private J platform;

		private IGB progressFactory;

		private YW game;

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

		// The members below have no caller in the code, which gives them no meaning.
		public double CJ()
		{
			return 0.0;
		}

		public void FJ(int value)
		{
		}

		public void EJ(RJB listener)
		{
		}

		public void DJ(HGB source)
		{
		}

		public void II(MHB kind, int amount)
		{
		}
	}
}
