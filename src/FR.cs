/*
 * Sets up a leaf element (id 40) around a ZP.YP that ZP.VJ returns, wraps it in a GJ and registers
 * the same object with pageElementInfo. It also stores a show/hide UK pair under fixed keys. CR
 * adds it second, after the GR.
 */
namespace A
{

	public sealed class FR : OI
	{

		public FR(SI parent) : base(parent)
		{
		}

		public FR() : base()
		{
		}

		public ZP.YP A;

		private UK showAnimation;

		private UK hideAnimation;

		public UK show
		{
			get
			{
				return showAnimation;
			}
			private set
			{
				showAnimation = value;
			}
		}

		public UK hide
		{
			get
			{
				return hideAnimation;
			}
			private set
			{
				hideAnimation = value;
			}
		}

		public override OI UC(OK pageElementInfo)
		{
			id = 40;
			name = XOB.A(17528);
			this.enabled = true;
			clipChildren = false;
			color = new NF(1f, 1f, 1f, 1f);
			elementVisual = YK.A;
			// The second array starts -60, 41, where BR, GR and ZQ use -60, 0 and VQ uses -60, 42.
			this.bounds = new SK(new float[]
			                  {
				0.5f,
				0f,
				0.5f,
				1f
			}, new float[]
			                  {
				-60f,
				41f,
				0f,
				0f
			});
			A = ZP.VJ(null, pageElementInfo);
			VJ(new GJ(A, XOB.A(16563)));
			pageElementInfo.A(A);
			// Both UK values take a 0.3 first argument and a TK ending in -120, and differ only in
			// the boolean.
			show = new UK(0.3f, true, new TK(0f, 0f, 0f, -120f));
			VJ(XOB.A(17022), show);
			hide = new UK(0.3f, false, new TK(0f, 0f, 0f, -120f));
			VJ(XOB.A(17031), hide);
			FD(new JI(XOB.A(13358)));
			return this;
		}
	}
}
