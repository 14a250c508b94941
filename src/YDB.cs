namespace A
{
	/// <summary>
	/// Bounds that cover the whole parent rect.
	/// </summary>
	public sealed class YDB : ZI
	{
		private MI rect;

		public void A(float time, MI context, NI provider)
		{
			rect = context;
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
			return new YDB();
		}
	}
}
