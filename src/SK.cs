namespace A
{
	/// <summary>
	/// Bounds by anchors and offsets: se holds the left, top, right and bottom edges as fractions
	/// of the parent rect, sf the pixel offsets added to them (y grows downward).
	/// </summary>
	public sealed class SK : ZI
	{
		public float[] se;

		public float[] sf;

		private MI rect;

		public SK(float[] anchors, float[] offsets)
		{
			se = anchors;
			sf = offsets;
		}

		public void A(float time, MI context, NI provider)
		{
			float left = context.mg.at + context.mh.A * se[0] + sf[0];
			float top = context.mg.au + context.mh.B * se[1] + sf[1];
			float right = context.mg.at + context.mh.A * se[2] + sf[2];
			float bottom = context.mg.au + context.mh.B * se[3] + sf[3];
			rect = new MI(new F(left, top), new FL(right - left, bottom - top));
		}

		public MI B()
		{
			return rect;
		}

		public void C(AL item)
		{
		}

		public ZI D()
		{
			return new SK((float[])se.Clone(), (float[])sf.Clone());
		}
	}
}
