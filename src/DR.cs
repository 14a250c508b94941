/*
 * Builds a panel (id 41) holding an ER and a text label, and shows or hides it with a UK pair.
 * Showing needs both a disabled panel and the canBeShown flag, which stays false until VJ(true)
 * sets it. Hiding passes hide and OnHideFinished to the base WJ, and only OnHideFinished turns the
 * panel off. Because UC leaves the panel enabled, VJ() has no effect until OnHideFinished has run.
 */
namespace A
{
	using TextFormattingType = commons.ui.visual.TextFormattingType;
	using HorizontalAlign = EK.HorizontalAlign;
	using VerticalAlign = EK.VerticalAlign;

	public sealed class DR : OI
	{

		public DR(SI parent) : base(parent)
		{
		}

		public DR() : base()
		{
		}
		private ER hourlyRankingGauge;

		private UK showAnimation;

		private UK hideAnimation;

		/// <summary>
		/// Defaults to false, so VJ() cannot show the panel before VJ(true) is called.
		/// </summary>
		private bool showAllowed;

		public ER hourlyRankingGaugeInstance
		{
			get
			{
				return hourlyRankingGauge;
			}
			private set
			{
				hourlyRankingGauge = value;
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
			id = 41;
			name = XOB.A(17385);
			base.enabled = true;
			clipChildren = false;
			color = new NF(1f, 1f, 1f, 1f);
			elementVisual = YK.A;
			base.bounds = new SK(new float[]
			                  {
				0.5f,
				1f,
				0.5f,
				1f
			}, new float[]
			                  {
				-60f,
				-48f,
				0f,
				0f
			});
			base.VJ (new EJ ());
			hourlyRankingGaugeInstance = new ER(interfacePageContent);
			hourlyRankingGaugeInstance.UC(pageElementInfo);
			base.VJ().A(hourlyRankingGaugeInstance);
			// The label is added after the ER, so it comes second among VJ()'s children.
			base.VJ().A(CreateTitleLabel(pageElementInfo));
			// The TK uses +120 in its last slot, the opposite sign to the -120 in the gauge
			// classes.
			show = new UK(0.3f, true, new TK(0f, 0f, 0f, 120f));
			VJ(XOB.A(17022), show);
			hide = new UK(0.3f, false, new TK(0f, 0f, 0f, 120f));
			VJ(XOB.A(17031), hide);
			FD(new JI(XOB.A(13358)));
			return this;
		}

		/// <summary>
		/// Builds a plain OI (id 43) with a ZK text visual. Unlike the panel, it gets no name, no
		/// animations and no FD call.
		/// </summary>
		private OI CreateTitleLabel(OK pageElementInfo)
		{
			OI oi = new OI(interfacePageContent);
			oi.id = 43;
			oi.enabled = true;
			oi.clipChildren = false;
			oi.color = new NF(0.41568628f, 0f, 0.06666667f, 1f);
			oi.elementVisual = new ZK(XOB.A(17422), new EK(HorizontalAlign.LEFT, VerticalAlign.TOP), XOB.A(14381), 18, new FK(new NF(1f, 1f, 1f, 1f)), TextFormattingType.NONE);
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

		public bool canBeShown
		{
			get
			{
				return showAllowed;
			}
			private set
			{
				showAllowed = value;
			}
		}

		/// <summary>
		/// Example: after a hide has finished, enabled is false. With canBeShown true, this sets
		/// enabled and runs show; with canBeShown false, the panel stays off.
		/// </summary>
		public void VJ()
		{
			if (!base.enabled && canBeShown)
			{
				base.enabled = true;
				base.VJ (show);
			}
		}

		public void WJ()
		{
			// Skips the call when the panel is already disabled or hide.ccn() returns true.
			// enabled stays true while hide runs, so a VJ() call in that window is ignored.
			if (base.enabled && !hide.ccn())
			{
				WJ(hide, OnHideFinished);
			}
		}

		/// <summary>
		/// Only records the flag and neither shows nor hides the panel, so VJ() must be called
		/// afterwards to act on a true value.
		/// </summary>
		public void VJ(bool w)
		{
			canBeShown = w;
		}

		private void OnHideFinished()
		{
			base.enabled = false;
		}
	}
}
