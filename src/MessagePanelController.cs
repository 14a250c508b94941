namespace A
{
	/// <summary>
	/// The message panel (TO.J, ET's page): OK (Q) closes it.
	/// </summary>
	public sealed class MessagePanelController : HEB
	{
		private XO.WO hub;

		private System.Action onClosed;

		/// <summary>
		/// Joins the panel of the hub page; onClosed (may be null) runs once it has slid out.
		/// </summary>
		public MessagePanelController(XO.WO hub, System.Action onClosed)
		{
			this.hub = hub;
			this.onClosed = onClosed;
			hub.main.messagePanelInstance.A.A(this);
		}

		public void Q()
		{
			hub.A(XO.WO.TO.J, onClosed);
		}
	}
}
