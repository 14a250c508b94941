/*
 * Sets up the button element (id 7) that HR holds, with the same name key as HR. It uses a BL
 * visual and QK bounds that receive that same visual object plus two RK values.
 */
namespace A
{

	public sealed class IR : OI
	{

		public IR(SI parent) : base(parent)
		{
		}

		public IR() : base()
		{
		}

		public override OI UC(OK pageElementInfo)
		{
			id = 7;
			name = XOB.A(17594);
			this.enabled = true;
			clipChildren = false;
			color = new NF(1f, 1f, 1f, 1f);
			elementVisual = new BL(CM.HJ(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1f, 1f));
			this.bounds = new QK(elementVisual, new RK(0f, 0.5f, 35f, 0f), new RK(0.5f, 0.5f, 0f, 0f));
			FD(new JI(XOB.A(13358)));
			return this;
		}
	}
}
