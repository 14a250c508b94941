namespace A
{
	/// <summary>
	/// The player's messages from the game server. PI asks the server for the current message; QI
	/// gives it while RI says there is one. SI marks it handled for good (kept in storage, so it
	/// is not shown again); TI puts it aside until the next PI.
	/// </summary>
	public sealed class RIB : SIB
	{
		public const string MessageEvent = "message";

		private LJB client;

		private ZG storage;

		private WGB current;

		public RIB(LJB client, ZG storage)
		{
			this.client = client;
			this.storage = storage;
		}

		public void PI()
		{
			this.client.ZI(new FF(MessageEvent), new RIB.Reply(this));
		}

		public WGB QI()
		{
			return this.current;
		}

		public bool RI()
		{
			return this.current != null;
		}

		public void SI(WGB message)
		{
			this.storage.IC(this.HandledKey(message), message.id);
			this.TI(message);
		}

		public void TI(WGB message)
		{
			if (this.current == message)
			{
				this.current = null;
			}
		}

		private string HandledKey(WGB message)
		{
			return MessageEvent + message.id;
		}

		private void OnMessage(WGB message)
		{
			if (this.storage.JC(this.HandledKey(message)) == null)
			{
				this.current = message;
			}
		}

		/// <summary>
		/// A failed request or an unreadable reply leaves the messages as they are.
		/// </summary>
		private sealed class Reply : MJB
		{
			private RIB owner;

			public Reply(RIB owner)
			{
				this.owner = owner;
			}

			public void LD(int code, string message)
			{
			}

			public void MD(string message)
			{
			}

			public void FB(FJB result)
			{
				WGB message;
				try
				{
					message = result.A<WGB>();
				}
				catch (System.Exception)
				{
					return;
				}
				this.owner.OnMessage(message);
			}
		}
	}
}
