namespace A
{
	/// <summary>
	/// Slide offset of an animation: A and B are fractions of the element's width and height, C and
	/// D pixels. TK(1, 0, 0, 0) is one width to the right, TK(0, 0, 0, -120) 120 pixels up.
	/// </summary>
	public sealed class TK
	{
		public float A;

		public float B;

		public float C;

		public float D;

		public TK(float widthFraction, float heightFraction, float x, float y)
		{
			A = widthFraction;
			B = heightFraction;
			C = x;
			D = y;
		}
	}
}
