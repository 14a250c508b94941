namespace A
{
	/// <summary>
	/// A named region of an atlas: A is the name, B the texture coordinates (min, max), C and D
	/// the pixel width and height. E is the fifth flag the atlases pass (false in every region).
	/// </summary>
	public sealed class WI
	{
		public string A;

		public AG B;

		public int C;

		public int D;

		public bool E;

		public WI(string name, AG uv, int width, int height, bool flag)
		{
			A = name;
			B = uv;
			C = width;
			D = height;
			E = flag;
		}
	}
}
