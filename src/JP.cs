/*
 * Builds an enabled element with no children. Its VJ(object, LK) handler, passed to AB<LK> under
 * string id 7383, calls GG() on the afz member of interfacePageContent cast to XO.WO.
 */
using commons.ui.visual;
using commons.ui.button;

namespace A
{
	public sealed class JP : OI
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

		public JP(SI w) : base(w)
		{
		}

		public JP()
		{
		}

		public override OI UC(OK w)
		{
			id = 4;
			name = ((XOB.A(15793)));
			enabled = true;
			clipChildren = false;
			color = new NF(1f, 1f, 1f, 1f);
			elementVisual = new BL(CM.CG(), new AG(new F(0f, 0f), new F(1f, 1f)), ((XOB.A(10382))), new XK(1f, 1f));
			// The first RK carries 0.28f and 0.08f with zero offsets, and the second matches IP's
			// (1f, 0.5f, 0f, 0f).
			bounds = new QK(elementVisual, new RK(0.28f, 0.08f, 0f, 0f), new RK(1f, 0.5f, 0f, 0f));
			// The last TK value is -120f here, the opposite sign of the 120f used by DP, EP, FP
			// and GP.
			appearance = new UK(0.3F, true, new TK(0f, 0f, 0f, -120f));
			VJ(((XOB.A(15257))), appearance);
			disappearance = new UK(0.3F, false, new TK(0f, 0f, 0f, -120f));
			VJ(((XOB.A(15230))), disappearance);
			AB<LK>(((XOB.A(7383))), VJ);
			FD(new JI((XOB.A(13358))));
			return this;
		}

		private XO.WO GetPage()
		{
			return (XO.WO)interfacePageContent;
		}

		public void VJ(object w, LK x)
		{
			GetPage().afz.GG();
		}
	}
}
