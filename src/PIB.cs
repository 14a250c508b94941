namespace A
{
	/// <summary>
	/// A service that start-up waits for (DX) before the level is chosen; it is ready once started,
	/// and is told when the application resumes.
	/// </summary>
	public sealed class PIB : TG
	{
		private BG resources;
		private string version;
		public bool isServiceReady;
		public PIB(BG resources, string version)
		{
			this.resources = resources;
			this.version = version;
		}
		public void VJ()
		{
			isServiceReady = true;
		}
		public void XJ()
		{
		}
	}
}
