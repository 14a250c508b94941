namespace A
{
	/// <summary>
	/// The cannot-play panel (TO.C, NetworkStatePanel's content): its close zone and back key (Q)
	/// close the panel; its shop button goes to the hub's controller (MDB.DG, open the shop).
	/// </summary>
	public sealed class CannotPlayController : UDB
	{
		private XO.WO hub;

		private System.Action onClosed;

		/// <summary>
		/// Joins the panel of the hub page: this takes its close, model its shop button. onClosed
		/// (may be null) runs once the panel has slid out.
		/// </summary>
		public CannotPlayController(XO.WO hub, MDB model, System.Action onClosed)
		{
			this.hub = hub;
			this.onClosed = onClosed;
			NetworkStatePanel.Content content = hub.main.cannotPlayScreenInstance.A;
			content.listener = this;
			content.SetModel(model);
		}

		public void Q()
		{
			hub.A(XO.WO.TO.C, onClosed);
		}
	}
}
