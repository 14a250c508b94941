/*
 * State that calls the controller's AK on every update and DK when it takes over.
 */
namespace A
{
	public sealed class GZ : FZ
	{
		private FY controller;
		public GZ (FY w)
		{
			this.controller = w;
		}
		public void Z (BI w, ZY x)
		{
			this.controller.AK ();
		}
		public void O ()
		{
			this.controller.DK ();
		}
		public void I ()
		{
			this.YB ();
		}
		public void YB ()
		{
			this.controller = null;
		}
		public float HE ()
		{
			return 0f;
		}
	}
}
