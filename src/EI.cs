namespace A
{
	/// <summary>
	/// A named screen size in pixels.
	/// </summary>
	public sealed class EI
	{
		public readonly string name;
		public readonly int width;
		public readonly int height;
		public EI(string name, int width, int height)
		{
			this.name = name;
			this.width = width;
			this.height = height;
		}
	}
}
