
/*
 * Builds an enabled container that creates nine children, one per private field, each readable
 * through a property whose setter is private. For each child, UC constructs it with this element's
 * interfacePageContent, calls its UC with the same w, and then passes it to VJ().A, so each child
 * is fully built before it is added. The properties stay null until UC runs.
 */
namespace A
{
	public sealed class CP : OI
	{
		private JP energyButton;

		private KP healthButton;

		private LP treasureButton;

		private GP nameAndRanking;

		private DP friendButton;

		private MP shop;

		private EP inventory;

		private FP inventorySmall;

		private NP shopSmall;

		public JP refillEnergyButton
		{
			get
			{
				return energyButton;
			}

			private set
			{
				energyButton = value;
			}
		}

		public KP refillHealthButton
		{
			get
			{
				return healthButton;
			}

			private set
			{
				healthButton = value;
			}
		}

		public LP refillTreasureButton
		{
			get
			{
				return treasureButton;
			}

			private set
			{
				treasureButton = value;
			}
		}

		public GP playerNameAndRanking
		{
			get
			{
				return nameAndRanking;
			}

			private set
			{
				nameAndRanking = value;
			}
		}

		public DP friendAddingButton
		{
			get
			{
				return friendButton;
			}

			private set
			{
				friendButton = value;
			}
		}

		public MP shopButton
		{
			get
			{
				return shop;
			}

			private set
			{
				shop = value;
			}
		}

		public EP inventoryButton
		{
			get
			{
				return inventory;
			}

			private set
			{
				inventory = value;
			}
		}

		public FP inventoryButtonSmall
		{
			get
			{
				return inventorySmall;
			}

			private set
			{
				inventorySmall = value;
			}
		}

		public NP shopButtonSmall
		{
			get
			{
				return shopSmall;
			}

			private set
			{
				shopSmall = value;
			}
		}

		public CP(SI w) : base(w)
		{
		}

		public CP()
		{
		}

		public override OI UC(OK w)
		{
			id = 3;
			name = ((XOB.A(15441)));
			enabled = true;
			clipChildren = false;
			color = new NF(1f, 1f, 1f, 1f);
			elementVisual = YK.A;
			bounds = new SK(new float[] {0.0F, 0.0F, 1.0F, 1.0F}, new float[4]);
			// VJ(new EJ()) runs before the first VJ().A call, here and in every other UC that adds
			// children.
			VJ(new EJ());
			// The ids these children set rise in the order they are added: JP 4, GP 7, DP 11, EP
			// 17, FP 19.
			refillEnergyButton = new JP(interfacePageContent);
			refillEnergyButton.UC(w);
			VJ().A(refillEnergyButton);
			refillHealthButton = new KP(interfacePageContent);
			refillHealthButton.UC(w);
			VJ().A(refillHealthButton);
			refillTreasureButton = new LP(interfacePageContent);
			refillTreasureButton.UC(w);
			VJ().A(refillTreasureButton);
			playerNameAndRanking = new GP(interfacePageContent);
			playerNameAndRanking.UC(w);
			VJ().A(playerNameAndRanking);
			friendAddingButton = new DP(interfacePageContent);
			friendAddingButton.UC(w);
			VJ().A(friendAddingButton);
			shopButton = new MP(interfacePageContent);
			shopButton.UC(w);
			VJ().A(shopButton);
			inventoryButton = new EP(interfacePageContent);
			inventoryButton.UC(w);
			VJ().A(inventoryButton);
			// FP pairs with EP. Both handlers call GetPage().C(), but EP's UC sets enabled to true
			// and FP's sets it to false.
			inventoryButtonSmall = new FP(interfacePageContent);
			inventoryButtonSmall.UC(w);
			VJ().A(inventoryButtonSmall);
			shopButtonSmall = new NP(interfacePageContent);
			shopButtonSmall.UC(w);
			VJ().A(shopButtonSmall);
			FD(new JI((XOB.A(13358))));
			return this;
		}
	}
}
