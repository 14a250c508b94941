namespace A
{
	/// <summary>
	/// A sprite stretched over the whole rectangle of its element (the strip behind the shop's
	/// scrolling items). Its natural size is the sprite's pixel size.
	/// </summary>
	public sealed class XEB : AL
	{
		private WI sprite;

		public XEB(WI sprite)
		{
			this.sprite = sprite;
		}

		public void VC(YI source, MI model, NF settings, KI options)
		{
			source.A(this, model, settings, sprite.A, options);
		}

		public void YC(NI item)
		{
		}

		public FL ZC(NI item)
		{
			return new FL(sprite.C, sprite.D);
		}

		public AL AD()
		{
			return new XEB(sprite);
		}
	}
}
