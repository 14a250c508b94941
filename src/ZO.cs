/*
 * Builds a disabled panel around content made by VM.VJ(null, w). It uses the same sequence,
 * durations and TK values as AP, with id 27 and its own name and GJ string ids.
 */
using Toreba.commons.ui.message;
using A;
using commons.ui.visual;
using commons.ui.button;
using Toreba;

namespace A
{
	public sealed class ZO : OI
	{
		public VM.UM A;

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

		public ZO(SI w) : base(w)
		{
		}

		public ZO()
		{
		}

		public override OI UC(OK w)
		{
			id = 27;
			name = ((XOB.A(15278)));
			enabled = false;
			clipChildren = false;
			color = new NF(1f, 1f, 1f, 1f);
			elementVisual = YK.A;
			bounds = new SK(new float[] {0.0F, 0.0F, 1.0F, 1.0F}, new float[4]);
			A = VM.VJ(null, w);
			VJ(new GJ(A, ((XOB.A(13314)))));
			w.A(A);
			// Appearance and disappearance share 0.3F and differ in the bool and in the sign of
			// the first TK value, 1F against -1F.
			appearance = new UK(0.3F, true, new TK(1F, 0F, 0F, 0F));
			VJ(((XOB.A(15257))), appearance);
			disappearance = new UK(0.3F, false, new TK(-1F, 0F, 0F, 0F));
			VJ(((XOB.A(15230))), disappearance);
			FD(new JI((XOB.A(13358))));
			return this;
		}
	}
}
