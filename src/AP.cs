/*
 * Builds a panel that holds content made by NetworkStatePanel.CreateContent, and creates
 * appearance and disappearance values in UC that stay readable through properties whose setters
 * are private. UC must run before those properties are read, because they stay null until it
 * assigns them; UC returns this after its last FD call.
 */
using Toreba.commons.ui.message;
using A;
using commons.ui.visual;
using commons.ui.button;
using Toreba;

namespace A
{
	/// <summary>
	/// Full-screen panel that starts disabled. Its reactions match those of ZO, with its own NetworkStatePanel
	/// element.
	/// </summary>
	public sealed class AP : OI
	{
		/// <summary>
		/// Set in UC from CreateContent(null, w); the same object is passed to a new GJ and then to
		/// w.A.
		/// </summary>
		public NetworkStatePanel.Content A;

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

		public AP(SI w) : base(w)
		{
		}

		public AP()
		{
		}

		public override OI UC(OK w)
		{
			id = 26;
			name = ((XOB.A(15341)));
			enabled = false;
			clipChildren = false;
			color = new NF(1f, 1f, 1f, 1f);
			elementVisual = YK.A;
			bounds = new SK(new float[] {0.0F, 0.0F, 1.0F, 1.0F}, new float[4]);
			A = NetworkStatePanel.CreateContent(null, w);
			VJ(new GJ(A, ((XOB.A(13857)))));
			w.A(A);
			appearance = new UK(0.3F, true, new TK(1F, 0F, 0F, 0F));
			VJ(((XOB.A(15257))), appearance);
			disappearance = new UK(0.3F, false, new TK(-1F, 0F, 0F, 0F));
			VJ(((XOB.A(15230))), disappearance);
			FD(new JI((XOB.A(13358))));
			return this;
		}
	}
}
