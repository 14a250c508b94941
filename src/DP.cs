/*
 * Builds a disabled element with a child made by CreateLabel. Its VJ(object, LK) handler, passed
 * to AB<LK> under string id 7383, calls D() on interfacePageContent cast to XO.WO. Two callback
 * wrappers forward to the inherited WJ, one with appearance and one with disappearance.
 */
using commons.ui.visual;
using commons.ui.button;

namespace A
{
	public sealed class DP : OI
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

		public DP(SI w) : base(w)
		{
		}

		public DP()
		{
		}

		public override OI UC(OK w)
		{
			id = 11;
			name = ((XOB.A(15460)));
			enabled = false;
			clipChildren = false;
			color = new NF(1f, 1f, 1f, 1f);
			elementVisual = new BL(CM.JF(), new AG(new F(0f, 0f), new F(1f, 1f)), ((XOB.A(10382))), new XK(1f, 1f));
			bounds = new QK(elementVisual, new RK(1f, 1f, -3f, -90f), new RK(1f, 1f, 0f, 0f));
			VJ(new EJ());
			VJ().A(CreateLabel(w));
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
			// Child id is the parent's plus one, 11 to 12; EP, FP and IP follow the same rule.
			result.id = 12;
			result.name = string.Empty;
			result.enabled = true;
			result.clipChildren = false;
			result.color = new NF(0.45882353F, 0.09803922F, 0F, 1F);
			result.elementVisual = new ZK(((XOB.A(15497))), new EK(EK.HorizontalAlign.HCENTER, EK.VerticalAlign.VCENTER), ((XOB.A(13474))), 20, null, commons.ui.visual.TextFormattingType.NONE);
			result.bounds = new SK(new float[] {0F, 0F, 1F, 1F}, new float[4]);
			return result;
		}

		private XO.WO GetPage()
		{
			// The explicit cast throws InvalidCastException if interfacePageContent is another
			// type, and a null value passes the cast but then fails at the D() call.
			return (XO.WO)interfacePageContent;
		}

		public void VJ(object w, LK x)
		{
			GetPage().D();
		}

		public void VJ(System.Action w)
		{
			WJ(appearance, w);
		}

		/// <summary>
		/// Calls the two-argument WJ overload rather than itself, so it does not recurse.
		/// </summary>
		public void WJ(System.Action w)
		{
			WJ(disappearance, w);
		}
	}
}
