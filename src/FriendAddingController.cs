namespace A
{
	/// <summary>
	/// The friend adding panel (TO.I, TN's page): the friend's code is typed in the page's text
	/// field with the on-screen keyboard; send (FH) asks the game server to add the friend with the
	/// code last committed, and the page shows the result in its popup (the typed code when the
	/// server took it, the server's message when not); back (GH) closes the panel.
	/// </summary>
	public sealed class FriendAddingController : WDB
	{
		public const string FriendEvent = "friend";

		public const string CodeParameter = "code";

		public const string IdParameter = "id";

		private XO.WO hub;

		private System.Action onClosed;

		private TextFieldValue code = new TextFieldValue(0, null);

		/// <summary>
		/// Joins the panel of the hub page and its code field; onClosed (may be null) runs once the
		/// panel has slid out.
		/// </summary>
		public FriendAddingController(XO.WO hub, System.Action onClosed)
		{
			this.hub = hub;
			this.onClosed = onClosed;
			TN.SN page = hub.main.friendAddingPanelInstance.A;
			page.A(this);
			page.main.friendAddingScreen.panel.friendCodeTextFieldInstance.A.SetCallback(code);
		}

		/// <summary>
		/// Sends this player's id (its own code) and the friend's code; the popup shows when the
		/// server answers.
		/// </summary>
		public void FH()
		{
			LJB client = UG.A<LJB>();
			FF request = new FF(FriendEvent);
			request.VJ(IdParameter, client.AJ());
			request.VJ(CodeParameter, code.text);
			client.ZI(request, new FriendAddingController.Reply(hub.main.friendAddingPanelInstance.A, code.text));
		}

		public void GH()
		{
			hub.A(XO.WO.TO.I, onClosed);
		}

		private sealed class Reply : MJB
		{
			private TN.SN page;

			private string code;

			public Reply(TN.SN page, string code)
			{
				this.page = page;
				this.code = code;
			}

			public void LD(int status, string message)
			{
				page.A(message);
			}

			public void MD(string message)
			{
				page.A(message);
			}

			public void FB(FJB result)
			{
				page.A(code);
			}
		}
	}
}
