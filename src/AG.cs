/*
 * Axis-aligned rectangle stored as a min corner jx and a max corner jy. A and B return max minus
 * min on the at and au components.
 */
namespace A
{
	public sealed class AG
	{
		public static AG jw = new AG(F.A(), F.A());
		public F jx = default(F);
		public F jy = default(F);
		/// <summary>
		/// With no arguments, jx keeps the default F and jy becomes F(1, 1).
		/// </summary>
		public AG()
		{
			jy = new F(1f, 1f);
		}
		public AG(F min, F max)
		{
			jx = min;
			jy = max;
		}
		public AG(float minX, float minY, float maxX, float maxY)
		{
			jx = new F(minX, minY);
			jy = new F(maxX, maxY);
		}
		public float A()
		{
			return jy.at - jx.at;
		}
		public float B()
		{
			return jy.au - jx.au;
		}
	}
}
