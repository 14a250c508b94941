namespace A
{
	/// <summary>
	/// The hub's player-name field (GP's text field, an EW.DW): the name committed on the on-screen
	/// keyboard names the player in the ranking (YIB.UI); the field keeps showing it.
	/// </summary>
	public sealed class PlayerNameController : KBB
	{
		/// <summary>
		/// Joins the name field of the hub page.
		/// </summary>
		public PlayerNameController(XO.WO hub)
		{
			hub.main.hubScreen.playerNameAndRanking.playerNameTextFieldInstance.A.SetCallback(this);
		}

		/// <summary>
		/// The default keyboard.
		/// </summary>
		public int TE()
		{
			return 0;
		}

		public void UE(string value)
		{
			UG.A<YIB>().UI(value, delegate
			{
			}, delegate(string message)
			{
			}, delegate(string message)
			{
			});
		}
	}
}
