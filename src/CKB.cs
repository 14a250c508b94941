using UnityEngine;

namespace A
{
	/// <summary>
	/// The host context (K) the game runs in: one time source, the resource manager, platform info,
	/// renderer, input devices and UI environment, made once with the context; I() quits.
	/// </summary>
	public abstract class CKB : K
	{
		private AI time = new YNB();
		private GameResources resources;
		private J platform;
		private ZF graphics = new UnityGraphics();
		private DE compass = new CompassInput();
		private CE keys = new KeyInput();
		private XD tilt = new TiltInput();
		private NK ui;
		protected CKB(string gameVersion, NG uiSettings)
		{
			this.resources = new GameResources(gameVersion, uiSettings);
			this.platform = new PlatformInfo(gameVersion);
			this.ui = new UIEnvironment(new UiResources(resources.GC()));
		}
		public AI A()
		{
			return time;
		}
		public MG B()
		{
			return resources;
		}
		public J C()
		{
			return platform;
		}
		public ZF D()
		{
			return graphics;
		}
		public DE E()
		{
			return compass;
		}
		public CE F()
		{
			return keys;
		}
		public XD G()
		{
			return tilt;
		}
		public NK H()
		{
			return ui;
		}
		public void I()
		{
			Application.Quit();
		}
	}
}
