namespace A
{
	/// <summary>
	/// The how-to-play push screen (TO.K, HO's page): the skip button and the background (LH) and
	/// the push image itself (MH) all lead back to the main screen, closing the panel.
	/// </summary>
	public sealed class HowToPlayController : ZDB
	{
		private XO.WO hub;

		private System.Action onClosed;

		/// <summary>
		/// Joins the panel of the hub page; onClosed (may be null) runs once it has slid out.
		/// </summary>
		public HowToPlayController(XO.WO hub, System.Action onClosed)
		{
			this.hub = hub;
			this.onClosed = onClosed;
			hub.main.startPushPanelInstance.A.afr = this;
		}

		public void LH()
		{
			hub.A(XO.WO.TO.K, onClosed);
		}

		public void MH()
		{
			hub.A(XO.WO.TO.K, onClosed);
		}
	}
}
