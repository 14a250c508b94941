namespace A
{
	/// <summary>
	/// Bounds of a visual's natural size: the point sb of the element (fractions of its size plus
	/// pixels) sits on the point sa of the parent rect.
	/// </summary>
	public sealed class QK : ZI
	{
		public RK sa;

		public RK sb;

		private AL visual;

		private MI rect;

		public QK(AL visual, RK anchor, RK pivot)
		{
			this.visual = visual;
			sa = anchor;
			sb = pivot;
		}

		public void A(float time, MI context, NI provider)
		{
			FL size = visual.ZC(provider);
			float x = context.mg.at + context.mh.A * sa.A + sa.C - (size.A * sb.A + sb.C);
			float y = context.mg.au + context.mh.B * sa.B + sa.D - (size.B * sb.B + sb.D);
			rect = new MI(new F(x, y), size);
		}

		public MI B()
		{
			return rect;
		}

		public void C(AL item)
		{
			visual = item;
		}

		public ZI D()
		{
			return new QK(visual, sa, sb);
		}
	}
}
