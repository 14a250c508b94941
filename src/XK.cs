namespace A
{
	/// <summary>
	/// The scale of an image: A along x, B along y (1 keeps the sprite's pixel size).
	/// </summary>
	public sealed class XK
	{
		public float A;

		public float B;

		public XK(float x, float y)
		{
			A = x;
			B = y;
		}
	}
}
