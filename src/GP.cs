
/*
 * Builds an enabled container with an HP child and an IP child. Each is constructed with this
 * element's interfacePageContent, given the same w through its UC, and added through VJ().A after
 * the VJ(new EJ()) call.
 */
namespace A
{
	public sealed class GP : OI
	{
		private HP playerNameTextField;

		private IP ranking;

		private UK appearanceReaction;

		private UK disappearanceReaction;

		public HP playerNameTextFieldInstance
		{
			get
			{
				return playerNameTextField;
			}

			private set
			{
				playerNameTextField = value;
			}
		}

		public IP rankingButton
		{
			get
			{
				return ranking;
			}

			private set
			{
				ranking = value;
			}
		}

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

		public GP(SI w) : base(w)
		{
		}

		public GP()
		{
		}

		public override OI UC(OK w)
		{
			id = 7;
			name = ((XOB.A(15637)));
			enabled = true;
			clipChildren = false;
			// Unlike the other elements in these classes, the first NF value here is 0f rather
			// than 1f.
			color = new NF(0f, 1f, 1f, 1f);
			elementVisual = YK.A;
			// The other full-size elements use {0, 0, 1, 1} and an all-zero array. Here the second
			// value of the first array is 1, and the second array carries -60.
			bounds = new SK(new float[] {0.0F, 1.0F, 1.0F, 1.0F}, new float[] {0.0F, -60.0F, 0.0F, 0.0F});
			VJ(new EJ());
			playerNameTextFieldInstance = new HP(interfacePageContent);
			playerNameTextFieldInstance.UC(w);
			VJ().A(playerNameTextFieldInstance);
			rankingButton = new IP(interfacePageContent);
			rankingButton.UC(w);
			VJ().A(rankingButton);
			appearance = new UK(0.3F, true, new TK(0f, 0f, 0f, 120f));
			VJ(((XOB.A(15257))), appearance);
			disappearance = new UK(0.3F, false, new TK(0f, 0f, 0f, 120f));
			VJ(((XOB.A(15230))), disappearance);
			FD(new JI((XOB.A(13358))));
			return this;
		}
	}
}
