/*
 * State that waits 1.5 seconds, optionally still advancing movement, and then hands the controller
 * to a new EZ for play.
 */
namespace A
{
	public sealed class HZ : FZ
	{
		private const float Delay = 1.5f;
		private FY controller;
		private bool updateMovement;
		private DZ timer = new DZ (1.5f);
		public HZ (FY w, bool x)
		{
			this.controller = w;
			this.updateMovement = x;
		}
		public void Z (BI w, ZY x)
		{
			bool flag = this.updateMovement;
			if (flag)
				this.controller.cdq ().D (w.D ());
			// The swap happens in the update where the DZ timer reports expiry.
			bool flag2 = this.timer.A (w);
			if (flag2)
			{
				this.controller.VJ (new EZ (this.controller));
			}
		}
		public float VJ ()
		{
			return this.timer.A ();
		}
		public float HE ()
		{
			return 0f;
		}
		public void O ()
		{
		}
		public void I ()
		{
			// cds is called before the references are cleared.
			this.controller.cds ();
			this.YB ();
		}
		public void YB ()
		{
			this.controller = null;
			this.timer = null;
		}
	}
}
