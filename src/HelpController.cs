namespace A
{
	/// <summary>
	/// The in-game help (NO, "HelpInterface"), opened from the HUD's help zone (LCB.YF) over the
	/// paused run: the help form is built when opened (its panel slides in as it is built) and shown
	/// while Z drives it; its exit button (BG, once the panel has slid out) closes it and goes back
	/// to the game.
	/// </summary>
	public sealed class HelpController : JDB
	{
		private NK context;

		private System.Action resume;

		private NO form;

		/// <summary>
		/// resume is what goes back to the game.
		/// </summary>
		public HelpController(NK context, System.Action resume)
		{
			this.context = context;
			this.resume = resume;
		}

		public bool isOpen
		{
			get
			{
				return form != null;
			}
		}

		public void Open()
		{
			if (form != null)
			{
				return;
			}
			form = NO.VJ(context, RI.PI.B);
			form.VJ().aft = this;
		}

		/// <summary>
		/// Shows the help for this frame while it is open.
		/// </summary>
		public void Z(float time)
		{
			if (form != null)
			{
				form.VC(time);
			}
		}

		public void BG()
		{
			form.WJ();
			form = null;
			resume();
		}
	}
}
