/*
 * Builds a disabled panel around content made by TN.VJ(null, w), following the same steps as AP
 * but with id 32 and its own name and GJ string ids.
 */
using Toreba.commons.ui.message;
using A;
using commons.ui.visual;
using commons.ui.button;
using System;
using Toreba;

namespace A
{
	public sealed class BP : OI
	{
		public TN.SN A;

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

		public BP(SI w) : base(w)
		{
		}

		public BP()
		{
		}

		public override OI UC(OK w)
		{
			id = 32;
			name = ((XOB.A(15390)));
			enabled = false;
			clipChildren = false;
			color = new NF(1f, 1f, 1f, 1f);
			elementVisual = YK.A;
			bounds = new SK(new float[] {0.0F, 0.0F, 1.0F, 1.0F}, new float[4]);
			// Assigned before the GJ and w.A calls, so both receive the same object.
			A = TN.VJ(null, w);
			VJ(new GJ(A, ((XOB.A(14190)))));
			w.A(A);
			appearance = new UK(0.3F, true, new TK(1F, 0F, 0F, 0F));
			VJ(((XOB.A(15257))), appearance);
			disappearance = new UK(0.3F, false, new TK(-1F, 0F, 0F, 0F));
			VJ(((XOB.A(15230))), disappearance);
			FD(new JI((XOB.A(13358))));
			return this;
		}

		/// <summary>
		/// Passes the disappearance value and the callback to the inherited two-argument WJ; before
		/// UC runs, that value is still null.
		/// </summary>
		public void VJ(System.Action w)
		{
			WJ(disappearance, w);
		}
	}
}
