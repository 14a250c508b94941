
/*
 * Builds an enabled element with id 1 and twelve children, one per private field, each readable
 * through a property whose setter is private. UC constructs every child with this element's
 * interfacePageContent, runs its UC with the same w, and then passes it to VJ().A, in field order
 * from WP to VP. The children stay null until UC runs. Each property is assigned once per UC call,
 * so a second call replaces every property with a new object.
 */
namespace A
{
	public sealed class YO : OI
	{
		private WP startScreen;
		private CP hub;
		private TP rankingScreen;
		private AP cannotPlayScreen;
		private ZO applicationRatingScreen;
		private RP levelUpScreen;
		private UP shopPanel;
		private QP inventoryPanel;
		private XP successPanel;
		private BP friendAddingPanel;
		private SP messagePanel;
		private VP startPushPanel;

		public WP startScreenInstance
		{
			get
			{
				return startScreen;
			}

			private set
			{
				startScreen = value;
			}
		}

		public CP hubScreen
		{
			get
			{
				return hub;
			}

			private set
			{
				hub = value;
			}
		}

		public TP rankingScreenInstance
		{
			get
			{
				return rankingScreen;
			}

			private set
			{
				rankingScreen = value;
			}
		}

		public AP cannotPlayScreenInstance
		{
			get
			{
				return cannotPlayScreen;
			}

			private set
			{
				cannotPlayScreen = value;
			}
		}

		public ZO applicationRatingScreenInstance
		{
			get
			{
				return applicationRatingScreen;
			}

			private set
			{
				applicationRatingScreen = value;
			}
		}

		public RP levelUpScreenInstance
		{
			get
			{
				return levelUpScreen;
			}

			private set
			{
				levelUpScreen = value;
			}
		}

		public UP shopPanelInstance
		{
			get
			{
				return shopPanel;
			}

			private set
			{
				shopPanel = value;
			}
		}

		public QP inventoryPanelInstance
		{
			get
			{
				return inventoryPanel;
			}

			private set
			{
				inventoryPanel = value;
			}
		}

		public XP successPanelInstance
		{
			get
			{
				return successPanel;
			}

			private set
			{
				successPanel = value;
			}
		}

		public BP friendAddingPanelInstance
		{
			get
			{
				return friendAddingPanel;
			}

			private set
			{
				friendAddingPanel = value;
			}
		}

		public SP messagePanelInstance
		{
			get
			{
				return messagePanel;
			}

			private set
			{
				messagePanel = value;
			}
		}

		public VP startPushPanelInstance
		{
			get
			{
				return startPushPanel;
			}

			private set
			{
				startPushPanel = value;
			}
		}

		public YO(SI w) : base(w)
		{
		}

		public YO()
		{
		}

		public override OI UC(OK w)
		{
			id = 1;
			name = ((XOB.A(13349)));
			enabled = true;
			clipChildren = false;
			color = new NF(1f, 1f, 1f, 1f);
			elementVisual = YK.A;
			bounds = new SK(new float[] {0.0F, 0.0F, 1.0F, 1.0F}, new float[4]);
			// VJ(new EJ()) comes before the first VJ().A call, the same order kept by CP, GP and
			// the elements built with CreateLabel.
			VJ(new EJ());
			startScreenInstance = new WP(interfacePageContent);
			startScreenInstance.UC(w);
			VJ().A(startScreenInstance);
			// CP's UC sets enabled to true, while the UC methods of AP, ZO and BP set it to false.
			hubScreen = new CP(interfacePageContent);
			hubScreen.UC(w);
			VJ().A(hubScreen);
			rankingScreenInstance = new TP(interfacePageContent);
			rankingScreenInstance.UC(w);
			VJ().A(rankingScreenInstance);
			// AP (id 26) and ZO (id 27) are added next to each other and set the same reactions,
			// with TK first values of 1F for appearance and -1F for disappearance.
			cannotPlayScreenInstance = new AP(interfacePageContent);
			cannotPlayScreenInstance.UC(w);
			VJ().A(cannotPlayScreenInstance);
			applicationRatingScreenInstance = new ZO(interfacePageContent);
			applicationRatingScreenInstance.UC(w);
			VJ().A(applicationRatingScreenInstance);
			levelUpScreenInstance = new RP(interfacePageContent);
			levelUpScreenInstance.UC(w);
			VJ().A(levelUpScreenInstance);
			shopPanelInstance = new UP(interfacePageContent);
			shopPanelInstance.UC(w);
			VJ().A(shopPanelInstance);
			inventoryPanelInstance = new QP(interfacePageContent);
			inventoryPanelInstance.UC(w);
			VJ().A(inventoryPanelInstance);
			successPanelInstance = new XP(interfacePageContent);
			successPanelInstance.UC(w);
			VJ().A(successPanelInstance);
			// BP's id 32 is higher than AP's 26 and ZO's 27, matching its later place in this
			// list.
			friendAddingPanelInstance = new BP(interfacePageContent);
			friendAddingPanelInstance.UC(w);
			VJ().A(friendAddingPanelInstance);
			messagePanelInstance = new SP(interfacePageContent);
			messagePanelInstance.UC(w);
			VJ().A(messagePanelInstance);
			startPushPanelInstance = new VP(interfacePageContent);
			startPushPanelInstance.UC(w);
			VJ().A(startPushPanelInstance);
			// In every UC in these classes, FD with string id 13358 is the last call before
			// return, made after all children are added.
			FD(new JI((XOB.A(13358))));
			return this;
		}
	}
}
