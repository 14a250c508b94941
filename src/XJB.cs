namespace A
{
	/// <summary>
	/// The game music, one looping track. GX drives it: VJ plays from the start, XJ pauses, WJ
	/// goes on unless held (YJ holds, ZJ releases) or stopped (AK), VJ(float) sets the tempo;
	/// E mutes.
	/// </summary>
	public sealed class XJB : TG
	{
		private const string TrackName = "music";

		private IH device;

		private HH track;

		private bool held;

		private bool started;

		public XJB(IH device)
		{
			this.device = device;
		}

		private HH Track()
		{
			if (this.track == null)
			{
				this.track = this.device.NC(XJB.TrackName);
				this.track.A(true);
			}
			return this.track;
		}

		public void VJ()
		{
			this.Track().D();
			this.Track().B();
			this.started = true;
		}

		public void WJ()
		{
			if (this.started && !this.held)
			{
				this.Track().B();
			}
		}

		public void XJ()
		{
			this.Track().C();
		}

		public void YJ()
		{
			this.held = true;
		}

		public void ZJ()
		{
			this.held = false;
		}

		public void AK()
		{
			this.Track().D();
			this.started = false;
		}

		public void VJ(float tempo)
		{
			this.Track().I(tempo);
		}

		public void E(bool muted)
		{
			this.Track().E(muted);
		}
	}
}
