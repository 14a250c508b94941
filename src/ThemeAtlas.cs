namespace A
{
	/// <summary>
	/// The atlas profile of a level theme's background (the XL key XOB.A(24613) and the theme key),
	/// which YAB reads. The theme art is not in the sources, so every region asked for is a blank
	/// placeholder (1×1 pixel, the whole texture).
	/// </summary>
	public sealed class ThemeAtlas : II
	{
		private string key;

		public ThemeAtlas(string key)
		{
			this.key = key;
		}

		public string A()
		{
			return this.key;
		}

		public WI B(string name)
		{
			return new WI(name, new AG(), 1, 1, false);
		}
	}
}
