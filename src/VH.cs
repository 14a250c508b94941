namespace A
{
	/// <summary>
	/// Owns the load command runner and runs its queued commands on every tick.
	/// </summary>
	public sealed class VH : TG, WG
	{
		private UH renderer = new UH();
		public UH VJ()
		{
			return renderer;
		}
		public void Z()
		{
			renderer.GB();
		}
	}
}
