namespace A
{
	/// <summary>
	/// A point of a rect: A and B are fractions of its width and height, C and D pixel offsets.
	/// </summary>
	public sealed class RK
	{
		public float A;

		public float B;

		public float C;

		public float D;

		public RK(float x, float y, float offsetX, float offsetY)
		{
			A = x;
			B = y;
			C = offsetX;
			D = offsetY;
		}
	}
}
