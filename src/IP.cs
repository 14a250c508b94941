/*
 * Builds an enabled element with a child made by CreateLabel. Its VJ(object, LK) handler, passed
 * to AB<LK> under string id 7383, calls A() on interfacePageContent cast to XO.WO. Unlike DP, EP
 * and FP, it keeps no appearance or disappearance values.
 */
using commons.ui.visual;
using commons.ui.button;

namespace A
{
	public sealed class IP : OI
	{
		public IP(SI w) : base(w)
		{
		}

		public IP()
		{
		}

		public override OI UC(OK w)
		{
			id = 9;
			name = ((XOB.A(15733)));
			enabled = true;
			clipChildren = false;
			color = new NF(1f, 1f, 1f, 1f);
			elementVisual = new BL(CM.JF(), new AG(new F(0f, 0f), new F(1f, 1f)), ((XOB.A(10382))), new XK(1f, 1f));
			// Both RK values use 0.5f as their second number, where DP, EP and FP use 1f.
			bounds = new QK(elementVisual, new RK(1f, 0.5f, -3f, -40f), new RK(1f, 0.5f, 0f, 0f));
			VJ(new EJ());
			VJ().A(CreateLabel(w));
			AB<LK>(((XOB.A(7383))), VJ);
			FD(new JI((XOB.A(13358))));
			return this;
		}

		private OI CreateLabel(OK content)
		{
			OI result = new OI(interfacePageContent);
			result.id = 10;
			result.name = string.Empty;
			result.enabled = true;
			result.clipChildren = false;
			result.color = new NF(0.45882353F, 0.09803922F, 0F, 1F);
			result.elementVisual = new ZK(((XOB.A(15760))), new EK(EK.HorizontalAlign.HCENTER, EK.VerticalAlign.VCENTER), ((XOB.A(13474))), 20, null, commons.ui.visual.TextFormattingType.NONE);
			result.bounds = new SK(new float[] {0F, 0F, 1F, 1F}, new float[4]);
			return result;
		}

		private XO.WO GetPage()
		{
			return (XO.WO)interfacePageContent;
		}

		public void VJ(object w, LK x)
		{
			GetPage().A();
		}
	}
}
