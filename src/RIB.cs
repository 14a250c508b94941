namespace A
{
	/// <summary>
	/// The player's messages from the game server.
	/// </summary>
	public sealed class RIB : SIB
	{
		public RIB(LJB client, ZG storage)
		{
		}

		// The members below have no caller in the code, which gives them no meaning.
		public void PI()
		{
		}

		public WGB QI()
		{
			return null;
		}

		public bool RI()
		{
			return false;
		}

		public void SI(WGB message)
		{
		}

		public void TI(WGB message)
		{
		}
	}
}
