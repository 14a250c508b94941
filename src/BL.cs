namespace A
{
	/// <summary>
	/// An image: a sprite of an atlas drawn over the element's rectangle. The sprite's pixel size
	/// times sz is its natural size. uv is the part of the sprite drawn, as min and max (a max
	/// below the min draws it mirrored).
	/// </summary>
	public sealed class BL : AL
	{
		private WI sprite;

		private AG uv;

		/// <summary>
		/// The XL key of the atlas the sprite belongs to; WJ looks sprite names up there.
		/// </summary>
		[ConvertableClass]
		public string atlasName;

		[ConvertableClass]
		public XK sz;

		private SF material;

		public BL()
		{
		}

		public BL(WI sprite, AG uv, string atlasName, XK scale)
		{
			this.sprite = sprite;
			this.uv = uv;
			this.atlasName = atlasName;
			sz = scale;
		}

		/// <summary>
		/// Shows another sprite.
		/// </summary>
		public void VJ(WI sprite)
		{
			this.sprite = sprite;
		}

		/// <summary>
		/// The sprite's name. Setting it looks the name up in the atlas named atlasName.
		/// </summary>
		public string WJ
		{
			get
			{
				return (sprite != null) ? sprite.A : null;
			}
			set
			{
				sprite = XL.A(atlasName).B(value);
			}
		}

		public void VC(YI source, MI model, NF settings, KI options)
		{
			source.A(this, model, settings, WJ, options);
		}

		/// <summary>
		/// Takes the material of the atlas from the resources (none without resources).
		/// </summary>
		public void YC(NI item)
		{
			material = (item != null) ? item.B(XL.A(atlasName)) : null;
		}

		public FL ZC(NI item)
		{
			if (sprite == null)
			{
				return new FL(0f, 0f);
			}
			return new FL(sprite.C * sz.A, sprite.D * sz.B);
		}

		public AL AD()
		{
			return new BL(sprite, uv, atlasName, new XK(sz.A, sz.B));
		}
	}
}
