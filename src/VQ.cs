/*
 * Sets up a leaf element (id 30) around a ZP.YP from ZP.VJ, wraps it in a GJ and registers the
 * same object with pageElementInfo. It also keeps a show/hide UK pair under the shared keys.
 */
namespace A
{

	public sealed class VQ : OI
	{

		public VQ(SI parent) : base(parent)
		{
		}

		public VQ() : base()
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
			id = 30;
			name = XOB.A(17098);
			this.enabled = true;
			clipChildren = false;
			color = new NF(1f, 1f, 1f, 1f);
			elementVisual = YK.A;
			// The second array starts -60, 42, one more than FR's 41 and 42 more than the 0 used
			// by BR, GR and ZQ.
			this.bounds = new SK(new float[]
			                  {
				0.5f,
				0f,
				0.5f,
				1f
			}, new float[]
			                  {
				-60f,
				42f,
				0f,
				0f
			});
			A = ZP.VJ(null, pageElementInfo);
			VJ(new GJ(A, XOB.A(16563)));
			pageElementInfo.A(A);
			// Like the other gauges, both UK values use 0.3 and a TK ending in -120, and only the
			// boolean differs.
			show = new UK(0.3f, true, new TK(0f, 0f, 0f, -120f));
			VJ(XOB.A(17022), show);
			hide = new UK(0.3f, false, new TK(0f, 0f, 0f, -120f));
			VJ(XOB.A(17031), hide);
			FD(new JI(XOB.A(13358)));
			return this;
		}
	}
}
