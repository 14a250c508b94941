namespace A
{
	/// <summary>
	/// Passes the application's pause and resume on to the gameplay state. On resume, server data that
	/// has expired is reloaded (FX.VJ) instead of resuming the run. Outside gameplay both do nothing.
	/// </summary>
	public sealed class YHB : TG
	{
		private YW game;
		public YHB(YW game)
		{
			this.game = game;
		}
		public void NE()
		{
			FX gameplay = game.SC() as FX;
			if (gameplay != null)
			{
				gameplay.NE();
			}
		}
		public void ME()
		{
			FX gameplay = game.SC() as FX;
			if (gameplay == null)
			{
				return;
			}
			if (LX.VJ())
			{
				gameplay.VJ();
			}
			else
			{
				gameplay.ME();
			}
		}
	}
}
