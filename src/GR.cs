/*
 * Sets up a leaf element (id 39) that CR adds first among its children. It wraps a ZP.YP from
 * ZP.VJ in a GJ, registers the same object with pageElementInfo, and keeps a show/hide UK pair.
 */
namespace A
{

	public sealed class GR : OI
	{

		public GR(SI parent) : base(parent)
		{
		}

		public GR() : base()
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
			id = 39;
			name = XOB.A(17559);
			this.enabled = true;
			clipChildren = false;
			color = new NF(1f, 1f, 1f, 1f);
			elementVisual = YK.A;
			// These bounds match BR's and ZQ's exactly: 0.5, 0, 0.5, 1 and -60, 0, 0, 0.
			this.bounds = new SK(new float[]
			                  {
				0.5f,
				0f,
				0.5f,
				1f
			}, new float[]
			                  {
				-60f,
				0f,
				0f,
				0f
			});
			A = ZP.VJ(null, pageElementInfo);
			VJ(new GJ(A, XOB.A(16563)));
			pageElementInfo.A(A);
			// The show and hide UK values are registered under the same two keys every gauge class
			// uses, XOB.A(17022) and XOB.A(17031).
			show = new UK(0.3f, true, new TK(0f, 0f, 0f, -120f));
			VJ(XOB.A(17022), show);
			hide = new UK(0.3f, false, new TK(0f, 0f, 0f, -120f));
			VJ(XOB.A(17031), hide);
			FD(new JI(XOB.A(13358)));
			return this;
		}
	}
}
