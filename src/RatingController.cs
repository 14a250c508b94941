namespace A
{
	/// <summary>
	/// The rating panel (TO.D, VM's page) over the rating service QG, opened when QG.VJ(key) says
	/// the player should be asked: rate (CH) marks the key rated and opens the
	/// store page (QG.CH → VG.MC), later (DH) only closes, never (EH) stops the prompt for good.
	/// </summary>
	internal sealed class RatingController : SDB
	{
		private XO.WO hub;

		private QG rating;

		private string key;

		private System.Action onClosed;

		/// <summary>
		/// Joins the panel of the hub page; key names what is rated (a new key asks again unless
		/// the player chose never); onClosed (may be null) runs once the panel has slid out.
		/// </summary>
		public RatingController(XO.WO hub, QG rating, string key, System.Action onClosed)
		{
			this.hub = hub;
			this.rating = rating;
			this.key = key;
			this.onClosed = onClosed;
			hub.main.applicationRatingScreenInstance.A.listener = this;
		}

		public void CH()
		{
			rating.CH(key);
			hub.A(XO.WO.TO.D, onClosed);
		}

		public void DH()
		{
			hub.A(XO.WO.TO.D, onClosed);
		}

		public void EH()
		{
			rating.cbn(key);
			hub.A(XO.WO.TO.D, onClosed);
		}
	}
}
