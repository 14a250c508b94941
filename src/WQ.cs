/*
 * Builds a panel (id 31) holding an XQ and a text label, with a show/hide UK pair, in the same
 * shape as DR. Unlike DR, VJ() shows it whenever it is disabled, with no permission flag. Its
 * first bounds array ends in 0 where DR's ends in 1. Hiding passes hide and OnHideFinished to the
 * base WJ, and the panel only turns off in OnHideFinished.
 */
namespace A
{
	using TextFormattingType = commons.ui.visual.TextFormattingType;
	using HorizontalAlign = EK.HorizontalAlign;
	using VerticalAlign = EK.VerticalAlign;

	public sealed class WQ : OI
	{

		public WQ(SI parent) : base(parent)
		{
		}

		public WQ() : base()
		{
		}
		private XQ speedGauge;

		private UK showAnimation;

		private UK hideAnimation;

		public XQ speedGaugeInstance
		{
			get
			{
				return speedGauge;
			}
			private set
			{
				speedGauge = value;
			}
		}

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
			id = 31;
			name = XOB.A(17137);
			base.enabled = true;
			clipChildren = false;
			color = new NF(1f, 1f, 1f, 1f);
			elementVisual = YK.A;
			base.bounds = new SK(new float[]
			                  {
				0.5f,
				1f,
				0.5f,
				0f
			}, new float[]
			                  {
				-60f,
				-48f,
				0f,
				0f
			});
			base.VJ (new EJ ());
			speedGaugeInstance = new XQ(interfacePageContent);
			speedGaugeInstance.UC(pageElementInfo);
			base.VJ().A(speedGaugeInstance);
			base.VJ().A(CreateTitleLabel(pageElementInfo));
			// The TK ends in +120, matching DR and opposite to the gauge classes.
			show = new UK(0.3f, true, new TK(0f, 0f, 0f, 120f));
			VJ(XOB.A(17022), show);
			hide = new UK(0.3f, false, new TK(0f, 0f, 0f, 120f));
			VJ(XOB.A(17031), hide);
			FD(new JI(XOB.A(13358)));
			return this;
		}

		/// <summary>
		/// Same layout as DR's label, but with id 33, a different text key, and 20 instead of 18 as
		/// ZK's fourth argument. No name or FD call is set on it.
		/// </summary>
		private OI CreateTitleLabel(OK pageElementInfo)
		{
			OI oi = new OI(interfacePageContent);
			oi.id = 33;
			oi.enabled = true;
			oi.clipChildren = false;
			oi.color = new NF(0.41568628f, 0f, 0.06666667f, 1f);
			oi.elementVisual = new ZK(XOB.A(17158), new EK(HorizontalAlign.LEFT, VerticalAlign.TOP), XOB.A(14381), 20, new FK(new NF(1f, 1f, 1f, 1f)), TextFormattingType.NONE);
			oi.bounds = new SK(new float[]
			               {
				0f,
				0f,
				1f,
				1f
			}, new float[]
			               {
				32f,
				-10f,
				0f,
				0f
			});
			return oi;
		}

		/// <summary>
		/// Because UC leaves the panel enabled, this does nothing until OnHideFinished has set
		/// enabled to false. After that, each call re-enables the panel and runs show.
		/// </summary>
		public void VJ()
		{
			if (!base.enabled)
			{
				base.enabled = true;
				base.VJ (show);
			}
		}

		/// <summary>
		/// enabled stays true until OnHideFinished runs, so VJ() calls made during the hide are
		/// ignored. The hide.ccn() check skips starting hide again whenever it returns true.
		/// </summary>
		public void WJ()
		{
			if (base.enabled && !hide.ccn())
			{
				WJ(hide, OnHideFinished);
			}
		}

		/// <summary>
		/// The only place in this class that sets enabled to false.
		/// </summary>
		private void OnHideFinished()
		{
			base.enabled = false;
		}
	}
}
