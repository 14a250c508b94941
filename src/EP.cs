/*
 * Builds an enabled element with a child made by CreateLabel. Its VJ(object, LK) handler, passed
 * to AB<LK> under string id 7383, casts interfacePageContent to XO.WO and calls C() on it.
 */
using commons.ui.visual;
using commons.ui.button;

namespace A
{
	public sealed class EP : OI
	{
		private UK appearanceReaction;

		private UK disappearanceReaction;

		public UK appearance
		{
			get
			{
				return appearanceReaction;
			}

			private set
			{
				appearanceReaction = value;
			}
		}

		public UK disappearance
		{
			get
			{
				return disappearanceReaction;
			}

			private set
			{
				disappearanceReaction = value;
			}
		}

		public EP(SI w) : base(w)
		{
		}

		public EP()
		{
		}

		public override OI UC(OK w)
		{
			id = 17;
			name = ((XOB.A(15528)));
			enabled = true;
			clipChildren = false;
			color = new NF(1f, 1f, 1f, 1f);
			elementVisual = new BL(CM.WF(), new AG(new F(0f, 0f), new F(1f, 1f)), ((XOB.A(10382))), new XK(1f, 1f));
			// DP, FP and IP use 1f as the first RK value, but this element uses 0.5f, with offsets
			// of -10f and -120f.
			bounds = new QK(elementVisual, new RK(0.5f, 1f, -10f, -120f), new RK(1f, 1f, 0f, 0f));
			VJ(new EJ());
			VJ().A(CreateLabel(w));
			// Appearance and disappearance share the 0.3F first argument and TK(0f, 0f, 0f, 120f);
			// only the bool differs.
			appearance = new UK(0.3F, true, new TK(0f, 0f, 0f, 120f));
			VJ(((XOB.A(15257))), appearance);
			disappearance = new UK(0.3F, false, new TK(0f, 0f, 0f, 120f));
			VJ(((XOB.A(15230))), disappearance);
			AB<LK>(((XOB.A(7383))), VJ);
			FD(new JI((XOB.A(13358))));
			return this;
		}

		private OI CreateLabel(OK content)
		{
			OI result = new OI(interfacePageContent);
			result.id = 18;
			result.name = string.Empty;
			result.enabled = true;
			result.clipChildren = false;
			result.color = new NF(0.45882353F, 0.09803922F, 0F, 1F);
			// Uses the same string ids as FP's child, but passes 24 where FP passes 20.
			result.elementVisual = new ZK(((XOB.A(15559))), new EK(EK.HorizontalAlign.HCENTER, EK.VerticalAlign.VCENTER), ((XOB.A(13474))), 24, null, commons.ui.visual.TextFormattingType.NONE);
			result.bounds = new SK(new float[] {0F, 0F, 1F, 1F}, new float[4]);
			return result;
		}

		private XO.WO GetPage()
		{
			return (XO.WO)interfacePageContent;
		}

		public void VJ(object w, LK x)
		{
			GetPage().C();
		}
	}
}
