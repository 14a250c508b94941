/*
 * Builds a container element (id 36) holding one BR. The BR is created on the same
 * interfacePageContent, has its UC run with the same pageElementInfo, and is then added through
 * VJ().
 */
namespace A
{

	public sealed class AR : OI
	{

		public AR(SI parent) : base(parent)
		{
		}

		public AR() : base()
		{
		}
		private BR gemGauge;

		public BR gemGaugeInstance
		{
			get
			{
				return gemGauge;
			}
			private set
			{
				gemGauge = value;
			}
		}

		public override OI UC(OK pageElementInfo)
		{
			id = 36;
			name = XOB.A(17298);
			this.enabled = true;
			clipChildren = false;
			color = new NF(1f, 1f, 1f, 1f);
			elementVisual = YK.A;
			// The first array holds 0.5 and 0.75 in its first and third slots. That sits between
			// YQ's 0.25–0.5 and CR's 0.75–1, and the second array is all zeros.
			this.bounds = new SK(new float[]
			                  {
				0.5f,
				0f,
				0.75f,
				1f
			}, new float[4]);
			VJ (new EJ ());
			gemGaugeInstance = new BR(interfacePageContent);
			gemGaugeInstance.UC(pageElementInfo);
			VJ().A(gemGaugeInstance);
			FD(new JI(XOB.A(13358)));
			return this;
		}
	}
}
