namespace A
{
	/// <summary>
	/// Horizontal scroller used as an element's bounds: the element fills its parent, moved left by
	/// the scroll position. The position stays between 0 and the part of the content that does not
	/// fit into the visible width.
	/// </summary>
	public sealed class HFB : ZI
	{
		private float content;

		private float visible;

		private float position;

		private MI rect;

		/// <summary>
		/// Sets the content width and the visible width.
		/// </summary>
		public void E(float content, float visible)
		{
			this.content = content;
			this.visible = visible;
			F();
		}

		/// <summary>
		/// Moves the content by delta pixels (a drag to the left is negative).
		/// </summary>
		public void E(int delta)
		{
			position += delta;
			F();
		}

		/// <summary>
		/// Keeps the position inside the scroll range.
		/// </summary>
		public void F()
		{
			float least = System.Math.Min(0f, visible - content);
			position = System.Math.Max(least, System.Math.Min(0f, position));
		}

		public void A(float time, MI context, NI provider)
		{
			rect = new MI(new F(context.mg.at + position, context.mg.au), context.mh);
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
			HFB copy = new HFB();
			copy.content = content;
			copy.visible = visible;
			copy.position = position;
			return copy;
		}
	}
}
