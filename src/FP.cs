/*
 * Builds a disabled element whose child and handler mirror EP's. Its handler, passed to AB<LK>
 * under string id 7383, calls C() on interfacePageContent cast to XO.WO, the same call EP makes.
 */
using commons.ui.visual;
using commons.ui.button;

namespace A
{
	public sealed class FP : OI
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

		public FP(SI w) : base(w)
		{
		}

		public FP()
		{
		}

		public override OI UC(OK w)
		{
			id = 19;
			name = ((XOB.A(15596)));
			enabled = false;
			clipChildren = false;
			color = new NF(1f, 1f, 1f, 1f);
			elementVisual = new BL(CM.JF(), new AG(new F(0f, 0f), new F(1f, 1f)), ((XOB.A(10382))), new XK(1f, 1f));
			// Matches DP's bounds except for the fourth RK value: -124f here against DP's -90f, a
			// difference of 34.
			bounds = new QK(elementVisual, new RK(1f, 1f, -3f, -124f), new RK(1f, 1f, 0f, 0f));
			VJ(new EJ());
			VJ().A(CreateLabel(w));
			// UC must run before appearance or disappearance is read, because both stay null until
			// it assigns them.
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
			// Id 20 is FP's own id, 19, plus one.
			result.id = 20;
			result.name = string.Empty;
			result.enabled = true;
			result.clipChildren = false;
			result.color = new NF(0.45882353F, 0.09803922F, 0F, 1F);
			result.elementVisual = new ZK(((XOB.A(15559))), new EK(EK.HorizontalAlign.HCENTER, EK.VerticalAlign.VCENTER), ((XOB.A(13474))), 20, null, commons.ui.visual.TextFormattingType.NONE);
			result.bounds = new SK(new float[] {0F, 0F, 1F, 1F}, new float[4]);
			return result;
		}

		private XO.WO GetPage()
		{
			// Throws InvalidCastException when interfacePageContent is another type; a null value
			// passes the cast and then fails at the C() call.
			return (XO.WO)interfacePageContent;
		}

		public void VJ(object w, LK x)
		{
			GetPage().C();
		}
	}
}
