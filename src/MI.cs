namespace A
{
	/// <summary>
	/// A rectangle in pixels: mg is the top-left corner (y grows downward), mh the size.
	/// </summary>
	public sealed class MI
	{
		public F mg;

		public FL mh;

		public MI(F position, FL size)
		{
			mg = position;
			mh = size;
		}
	}
}
