using UnityEngine;

namespace A
{
	/// <summary>
	/// The platform as the game sees it (J): screen size, editor and debug flags, platform, game
	/// version, system, machine and language names; rating is offered on every platform.
	/// </summary>
	public sealed class PlatformInfo : J
	{
		private string gameVersion;
		public PlatformInfo(string gameVersion)
		{
			this.gameVersion = gameVersion;
		}
		public GL A()
		{
			return new GL(Screen.width, Screen.height);
		}
		public bool B()
		{
			return Application.isEditor;
		}
		public string C()
		{
			return Application.platform.ToString();
		}
		public string D()
		{
			return gameVersion;
		}
		public bool E()
		{
			return Debug.isDebugBuild;
		}
		public string F()
		{
			return System.Environment.OSVersion.ToString();
		}
		public string G()
		{
			return System.Environment.MachineName;
		}
		public string H()
		{
			return System.Globalization.CultureInfo.CurrentCulture.Name;
		}
		public bool I()
		{
			return true;
		}
	}
}
