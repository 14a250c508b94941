namespace A
{
	/// <summary>
	/// The hub of a level (RDB): it builds the main interface (XO) in the overlay layer, above the
	/// world background and the in-game HUD (so the back key goes to it), hands the panels their
	/// controllers (a panel that closes itself goes back through D), and runs the
	/// hub's sub-states: a panel open (the run waits) or the run playing. It opens on the start
	/// panel; its resume button (NFB) starts the play and tells the gameplay sub-state (play). KG
	/// gives the interface's page; TG and UG switch the HUD's gauges as SQ does. The gameplay
	/// sub-state drives it each frame after the HUD (Z), so it is drawn above it.
	/// </summary>
	public sealed class Hub : LH<PDB>, RDB, NFB
	{
		private K host;

		private NK screen;

		private XO form;

		private JQ hud;

		private HGB progress;

		private float time;

		private XO.WO.TO previous;

		private NFB play;

		public Hub(K host, HGB progress, VFB costume, SBB stats, JQ hud, PFB next, NFB play)
		{
			this.host = host;
			this.play = play;
			this.progress = progress;
			this.hud = hud;
			this.screen = host.H();
			this.form = XO.VJ(this.screen, RI.PI.B);
			XO.WO page = this.form.VJ();
			page.K();
			ShopController shop = new ShopController(this, progress, costume, stats);
			InventoryController inventory = new InventoryController(this, progress, costume);
			RankingController ranking = new RankingController(page, this.D);
			HubController controller = new HubController(this, shop, ranking, progress, stats);
			page.A(controller);
			new CannotPlayController(page, controller, this.D);
			new FriendAddingController(page, this.D);
			new HowToPlayController(page, this.D);
			new MessagePanelController(page, this.D);
			new PlayerNameController(page);
			page.main.shopPanelInstance.A.A(shop);
			page.main.inventoryPanelInstance.A.A(inventory);
			LevelUpController levelUp = new LevelUpController(this);
			TS.SS levelUpPage = page.main.levelUpScreenInstance.A;
			levelUpPage.A(levelUp);
			levelUpPage.main.levelUpScreen.levelUpPanel.upgradeButtonBar.energyUpgradeButton.A.SetCallback(levelUp.RH);
			levelUpPage.main.levelUpScreen.levelUpPanel.upgradeButtonBar.speedUpgradeButton.A.SetCallback(levelUp.SH);
			page.main.startScreenInstance.A.SetResumeListener(this);
			page.main.successPanelInstance.A.successListener = next;
			this.RC(new HubPanelState(this, XO.WO.TO.A));
		}

		/// <summary>
		/// Opens a panel of the main interface in place of the open one, which C goes back to (the
		/// start panel when none was open); the run waits until the play goes on.
		/// </summary>
		public void A(XO.WO.TO panel)
		{
			HubPanelState open = this.SC() as HubPanelState;
			this.previous = open == null ? XO.WO.TO.A : open.A();
			this.RC(new HubPanelState(this, panel));
		}

		/// <summary>
		/// Closes the open panel and goes back to the one it was opened from.
		/// </summary>
		public void C()
		{
			XO.WO.TO back = this.previous;
			this.RC(new HubPanelState(this, back));
			this.previous = XO.WO.TO.A;
		}

		/// <summary>
		/// Closes the open panel and lets the run play.
		/// </summary>
		public void B()
		{
			this.RC(new HubPlayState(this));
		}

		/// <summary>
		/// The open panel has closed itself (a panel controller's onClosed): back to the one it was
		/// opened from.
		/// </summary>
		public void D()
		{
			((HubPanelState)this.SC()).B();
			this.C();
		}

		/// <summary>
		/// Asks the player to rate the game (the rating panel, over the open one) when the rating
		/// service says so for this version of the game.
		/// </summary>
		public void E()
		{
			QG rating = global::A.UG.A<QG>();
			string version = this.host.C().D();
			if (rating.VJ(version))
			{
				new RatingController(this.KG(), rating, version, this.D);
				this.A(XO.WO.TO.D);
			}
		}

		/// <summary>
		/// Shows the main interface for this frame: input, update and draw.
		/// </summary>
		public void Z(float time)
		{
			this.time = time;
			this.Z();
			this.screen.D(this.form, time);
		}

		/// <summary>
		/// Closes the main interface.
		/// </summary>
		public void I()
		{
			this.screen.E(this.form);
		}

		/// <summary>
		/// The start panel's resume button: the play starts.
		/// </summary>
		public void CI()
		{
			this.B();
			this.play.CI();
		}

		public XO.WO KG()
		{
			return this.form.VJ();
		}

		public GG FC()
		{
			return this.host.B().FC();
		}

		public HGB LG()
		{
			return this.progress;
		}

		public MG MG()
		{
			return this.host.B();
		}

		public BG pageResourceLoader
		{
			get
			{
				return this.host.B().GC();
			}
		}

		/// <summary>
		/// The time of the last frame driven.
		/// </summary>
		public float NG()
		{
			return this.time;
		}

		/// <summary>
		/// Whether the run waits for the hub (a panel is open).
		/// </summary>
		public bool OG()
		{
			return this.SC().BH();
		}

		/// <summary>
		/// Shows every gauge of the HUD.
		/// </summary>
		public void UG()
		{
			this.hud.VJ().main.gaugeGroup.UG();
		}

		/// <summary>
		/// Hides the HUD's gauges of the given mode.
		/// </summary>
		public void TG(QDB state)
		{
			this.hud.VJ().main.gaugeGroup.TG(state);
		}

		// The members below have no caller in the code, which gives them no meaning.
		public void PG()
		{
		}

		public void VG()
		{
		}

		public void WG()
		{
		}

		public void ZG()
		{
		}

		public void AH()
		{
		}

		public void QG()
		{
		}

		public void RG()
		{
		}

		public void SG()
		{
		}

		public void XG()
		{
		}

		public void YG()
		{
		}
	}
}
