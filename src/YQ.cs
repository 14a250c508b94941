/*
 * Builds a container element (id 34) holding one ZQ. The ZQ is created on the same
 * interfacePageContent, initialised with the shared pageElementInfo and added through VJ().
 */
namespace A
{

	public sealed class YQ : OI
	{

		public YQ(SI parent) : base(parent)
		{
		}

		public YQ() : base()
		{
		}
		private ZQ coinGauge;

		public ZQ coinGaugeInstance
		{
			get
			{
				return coinGauge;
			}
			private set
			{
				coinGauge = value;
			}
		}

		public override OI UC(OK pageElementInfo)
		{
			id = 34;
			name = XOB.A(17232);
			this.enabled = true;
			clipChildren = false;
			color = new NF(1f, 1f, 1f, 1f);
			elementVisual = YK.A;
			// The first array holds 0.25 and 0.5 in its first and third slots, just before AR's
			// 0.5 to 0.75.
			this.bounds = new SK(new float[]
			                  {
				0.25f,
				0f,
				0.5f,
				1f
			}, new float[4]);
			VJ (new EJ ());
			coinGaugeInstance = new ZQ(interfacePageContent);
			coinGaugeInstance.UC(pageElementInfo);
			VJ().A(coinGaugeInstance);
			FD(new JI(XOB.A(13358)));
			return this;
		}
	}
}
