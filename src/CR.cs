/*
 * Builds a container element (id 38) holding a GR, an FR and a DR. Each child is created on the
 * same interfacePageContent, initialised with the shared pageElementInfo and added through VJ(),
 * in that order. Their properties have private setters, so only this class assigns them, and only
 * in UC.
 */
namespace A
{

	public sealed class CR : OI
	{

		public CR(SI parent) : base(parent)
		{
		}

		public CR() : base()
		{
		}
		private GR zoneGauge;

		private FR xpGauge;

		private DR hourlyRanking;

		public GR zoneGaugeInstance
		{
			get
			{
				return zoneGauge;
			}
			private set
			{
				zoneGauge = value;
			}
		}

		public FR xpGaugeInstance
		{
			get
			{
				return xpGauge;
			}
			private set
			{
				xpGauge = value;
			}
		}

		public DR hourlyRankingGroup
		{
			get
			{
				return hourlyRanking;
			}
			private set
			{
				hourlyRanking = value;
			}
		}

		public override OI UC(OK pageElementInfo)
		{
			id = 38;
			name = XOB.A(17364);
			this.enabled = true;
			clipChildren = false;
			color = new NF(1f, 1f, 1f, 1f);
			elementVisual = YK.A;
			// The first array holds 0.75 and 1 in its first and third slots, next to AR's 0.5–0.75
			// range.
			this.bounds = new SK(new float[]
			                  {
				0.75f,
				0f,
				1f,
				1f
			}, new float[4]);
			VJ (new EJ ());
			zoneGaugeInstance = new GR(interfacePageContent);
			zoneGaugeInstance.UC(pageElementInfo);
			VJ().A(zoneGaugeInstance);
			xpGaugeInstance = new FR(interfacePageContent);
			xpGaugeInstance.UC(pageElementInfo);
			VJ().A(xpGaugeInstance);
			// The DR's canBeShown starts false and its UC leaves it enabled, so its VJ() does
			// nothing until it has been hidden and VJ(true) has been called on it.
			hourlyRankingGroup = new DR(interfacePageContent);
			hourlyRankingGroup.UC(pageElementInfo);
			VJ().A(hourlyRankingGroup);
			FD(new JI(XOB.A(13358)));
			return this;
		}
	}
}
