namespace A
{
	/// <summary>
	/// The ranking panel (TO.B, LT's page): as it opens, Open asks the ranking service (YIB.VI) for
	/// the ranking, which fills the score list (ST.VJ); when the request fails the list is filled
	/// with no ranking. Back (TH) closes the panel.
	/// </summary>
	public sealed class RankingController : OEB
	{
		private XO.WO hub;

		private System.Action onClosed;

		/// <summary>
		/// Joins the panel of the hub page; onClosed (may be null) runs once it has slid out.
		/// </summary>
		public RankingController(XO.WO hub, System.Action onClosed)
		{
			this.hub = hub;
			this.onClosed = onClosed;
			hub.main.rankingScreenInstance.A.akb = this;
		}

		public void Open()
		{
			UG.A<YIB>().VI(Fill, delegate(string message)
			{
				Fill(null);
			});
		}

		/// <summary>
		/// The page shows no player text (nothing binds it), so the list follows an empty one.
		/// </summary>
		private void Fill(XIB ranking)
		{
			hub.main.rankingScreenInstance.A.main.rankingScreen.sheet.scoreListClipper.scoreListScroller.VJ(string.Empty, ranking);
		}

		public void TH()
		{
			hub.A(XO.WO.TO.B, onClosed);
		}
	}
}
