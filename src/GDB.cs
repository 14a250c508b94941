namespace A
{
	/// <summary>
	/// The in-game sub-state: it starts the run with the countdown (HZ) and the music, drives it
	/// each tick (the hit slow motion LY, then FY on the game clock and the steering), pauses and
	/// resumes it, and ends it: a failed run is retried, a completed one saves the next level and
	/// the coins taken and, once the bird has spun away, shows the level-success panel whose next
	/// button goes on to it (DI), the rating asked over it. It shows the run's HUD (GameHud) and
	/// handles the HUD's buttons (LCB). Above the HUD
	/// the hub (main interface) opens on the start panel and holds the run while a panel is open;
	/// while paused it shows the start panel again, whose resume button resumes the gameplay state
	/// (CI).
	/// </summary>
	public sealed class GDB : CBB, DY, LCB, PFB, NFB
	{
		/// <summary>
		/// Seconds the bird spins away after completion before the next level (OAB's period).
		/// </summary>
		private const float SpinTime = 1.5f;

		private FX owner;

		private ABB game;

		private FY run;

		private bool paused;

		private bool ended;

		private bool completed;

		private float spinLeft;

		private GameHud hud;

		private Hub hub;

		private HelpController help;

		public GDB(FX owner, ABB game)
		{
			this.owner = owner;
			this.game = game;
		}

		public void O()
		{
			this.run = this.game.Run();
			this.run.VJ((DY)this);
			this.game.Stats().Z();
			this.run.GE();
			this.run.VJ(new HZ(this.run, false));
			this.hud = new GameHud(this.game.Host().H(), this, this.run, this.game.Stats(), this.game.Progress());
			this.hub = new Hub(this.game.Host(), this.game.Progress(), this.game.Costume(), this.game.Stats(), this.hud.B(), this, this);
			this.owner.FD<BBB>(new BBB(XOB.A(23065)));
		}

		public void Z()
		{
			if (this.help != null && this.help.isOpen)
			{
				this.help.Z(this.game.Host().A().D());
				return;
			}
			bool held = this.paused || this.hub.OG();
			// While the hub holds the run, the HUD shows under its panels but takes no input.
			this.hud.B().VJ().main.C = !held;
			if (held)
			{
				float time = this.game.Host().A().D();
				this.hud.Z(time);
				this.hub.Z(time);
				return;
			}
			GameClock clock = this.game.Clock();
			this.run.cdr().Z();
			this.run.Z(clock, this.game.Steering());
			this.hud.Z(clock.D());
			if (this.completed && !this.ended)
			{
				this.spinLeft -= clock.D();
				if (this.spinLeft <= 0f)
				{
					this.ended = true;
					this.hub.KG().main.successPanelInstance.A.main.levelSuccessScreen.levelSuccessPanel.levelCoinsGroup.SetContent(this.hud.A().ToString());
					this.hub.A(XO.WO.TO.H);
					this.hub.E();
				}
			}
			this.hub.Z(clock.D());
		}

		public void I()
		{
			if (this.run != null)
			{
				this.run.WJ((DY)this);
				this.hud.I();
			}
			this.hub.I();
			this.YB();
		}

		public void YB()
		{
			this.hud = null;
			this.run = null;
			this.game = null;
			this.owner = null;
		}

		public void NE()
		{
			this.paused = true;
			this.hub.A(XO.WO.TO.A);
			this.owner.FD<BBB>(new BBB(XOB.A(23124)));
		}

		/// <summary>
		/// The resume panel's button. Before the flight, the gauges are filled again for the
		/// costume chosen on the panel.
		/// </summary>
		public void CI()
		{
			if (this.run.SC() is HZ)
			{
				this.game.Stats().Z();
			}
			this.owner.ME();
		}

		public void ME()
		{
			this.paused = false;
			this.game.ME();
			this.owner.FD<BBB>(new BBB(XOB.A(23086)));
		}

		/// <summary>
		/// The next level, from the level-success panel's next button.
		/// </summary>
		public void DI()
		{
			this.owner.ED();
		}

		/// <summary>
		/// The pause zone: the whole gameplay state pauses (and the resume panel shows).
		/// </summary>
		public void XF()
		{
			this.owner.NE();
		}

		/// <summary>
		/// The accelerometer help zone: the in-game help (NO) shows over the stopped run; its exit
		/// button goes back to the game.
		/// </summary>
		public void YF()
		{
			if (this.help == null)
			{
				this.help = new HelpController(this.game.Host().H(), this.game.ME);
			}
			this.game.NE();
			this.help.Open();
		}

		/// <summary>
		/// The slow-down button: one speed step down.
		/// </summary>
		public void ZF()
		{
			this.run.VJ().ZF();
		}

		public void AG(bool value)
		{
			UG.A<XJB>().E(value);
			UG.A<AKB>().E(value);
		}

		public void OD()
		{
		}

		public void PD()
		{
		}

		public void QD(string text)
		{
		}

		public void RD(float value)
		{
		}

		public void SD()
		{
		}

		public void TD()
		{
		}

		public void UD()
		{
		}

		public void VD()
		{
		}

		public void WD()
		{
		}

		/// <summary>
		/// Out of fuel or health (told every tick): the music stops and the level is tried again.
		/// </summary>
		public void XD()
		{
			if (!this.ended)
			{
				this.ended = true;
				this.owner.FD<BBB>(new BBB(XOB.A(23103)));
				this.owner.ED();
			}
		}

		public void YD()
		{
		}

		/// <summary>
		/// The level is complete: the next level and the coins taken are saved and the bird spins
		/// away.
		/// </summary>
		public void ZD()
		{
			HGB progress = this.game.Progress();
			progress.bmy.Level(progress.bmy.Level() + 1);
			progress.coins += this.hud.A();
			progress.A();
			this.owner.FD<BBB>(new BBB(XOB.A(23103)));
			this.completed = true;
			this.spinLeft = GDB.SpinTime;
		}
	}
}
