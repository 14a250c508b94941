namespace A
{
	/// <summary>
	/// Vertical scroller used as an element's bounds: the element fills its parent, moved up by the
	/// scroll position, which stays between 0 and the part of the content taller than the parent.
	/// </summary>
	public sealed class NEB : ZI
	{
		private float content;

		private float position;

		private MI rect;

		private MI parent;

		/// <summary>
		/// Sets the content height.
		/// </summary>
		public void G(float contentHeight)
		{
			content = contentHeight;
		}

		/// <summary>
		/// Goes back to the top.
		/// </summary>
		public void E()
		{
			position = 0f;
		}

		/// <summary>
		/// Moves the content by delta pixels (a drag upward is negative).
		/// </summary>
		public void F(int delta)
		{
			float visible = (parent != null) ? parent.mh.B : content;
			float least = System.Math.Min(0f, visible - content);
			position = System.Math.Max(least, System.Math.Min(0f, position + delta));
		}

		public void A(float time, MI context, NI provider)
		{
			parent = context;
			rect = new MI(new F(context.mg.at, context.mg.au + position), context.mh);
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
			NEB copy = new NEB();
			copy.content = content;
			copy.position = position;
			return copy;
		}
	}
}
