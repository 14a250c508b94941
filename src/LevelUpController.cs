namespace A
{
	/// <summary>
	/// The level-up panel's controller (FEB): its two upgrade buttons (energy RH, speed SH) each
	/// choose and close the panel, back to the panel it was opened from. No data in the game
	/// holds an upgrade, so the choice itself changes nothing kept.
	/// </summary>
	public sealed class LevelUpController : FEB
	{
		private Hub hub;

		public LevelUpController(Hub hub)
		{
			this.hub = hub;
		}

		public void RH()
		{
			this.hub.C();
		}

		public void SH()
		{
			this.hub.C();
		}
	}
}
