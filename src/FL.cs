namespace A
{
	/// <summary>
	/// A size in pixels: A is the width, B the height.
	/// </summary>
	public struct FL
	{
		public float A;

		public float B;

		public FL(float width, float height)
		{
			A = width;
			B = height;
		}
	}
}
