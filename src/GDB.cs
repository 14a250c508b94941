namespace A
{
	/// <summary>
	/// The in-game sub-state: it starts the run with the countdown (HZ) and the music, drives it
	/// each tick (the hit slow motion LY, then FY on the game clock and the steering), pauses and
	/// resumes it, and ends it: a failed run is retried, a completed one saves the next level and,
	/// once the bird has spun away, goes on to it (DI). It shows the in-game HUD (JQ) with the run's
	/// fuel, health, speed and coins, the countdown and the fever notice, and handles the HUD's
	/// buttons (LCB).
	/// </summary>
	public sealed class GDB : CBB, DY, BY, LCB, PFB
	{
		/// <summary>
		/// Seconds the bird spins away after completion before the next level (OAB's period).
		/// </summary>
		private const float SpinTime = 1.5f;

		/// <summary>
		/// Seconds the countdown's last step (GO) stays up once the flight has started.
		/// </summary>
		private const float GoTime = 0.5f;

		private FX owner;

		private ABB game;

		private FY run;

		private bool paused;

		private bool ended;

		private bool completed;

		private float spinLeft;

		private NK screen;

		private JQ hud;

		private int coins;

		private float goLeft;

		public GDB(FX owner, ABB game)
		{
			this.owner = owner;
			this.game = game;
		}

		public void O()
		{
			this.run = this.game.Run();
			this.run.VJ((DY)this);
			this.run.VJ((BY)this);
			this.game.Stats().Z();
			this.run.GE();
			this.run.VJ(new HZ(this.run, false));
			this.screen = this.game.Host().H();
			this.hud = JQ.VJ(this.screen, RI.PI.A);
			// Set before the HUD is first shown, so the first touch reaches the game.
			this.hud.VJ().ahr = this;
			this.hud.VJ().main.gaugeGroup.groupLeft.speedGroup.VJ();
			this.owner.FD<BBB>(new BBB(XOB.A(23065)));
		}

		public void Z()
		{
			if (this.paused)
			{
				return;
			}
			GameClock clock = this.game.Clock();
			this.run.cdr().Z();
			this.run.Z(clock, this.game.Steering());
			this.goLeft -= clock.D();
			this.ShowRun();
			this.screen.D(this.hud, clock.D());
			if (this.completed && !this.ended)
			{
				this.spinLeft -= clock.D();
				if (this.spinLeft <= 0f)
				{
					this.ended = true;
					this.DI();
				}
			}
		}

		/// <summary>
		/// The HUD's gauges, the countdown step (3, 2, 1 over HZ's 1.5 seconds, then GO) and the
		/// coin count.
		/// </summary>
		private void ShowRun()
		{
			KQ main = this.hud.VJ().main;
			TQ left = main.gaugeGroup.groupLeft;
			GDB.Show(left.energyGaugeInstance.A, this.run.cdy().OF(), this.run.cdy().NF());
			GDB.Show(left.healthGaugeInstance.A, this.run.cdu().OF(), this.run.cdu().NF());
			GDB.Show(left.speedGroup.speedGaugeInstance.A, this.run.VJ().cdh(), this.game.Stats().GF());
			GDB.Show(main.gaugeGroup.groupMiddleLeft.coinGaugeInstance.A, this.coins, this.coins);
			HZ countdown = this.run.SC() as HZ;
			float elapsed = countdown == null ? 0f : countdown.VJ();
			main.countDown.enabled = countdown != null || this.goLeft > 0f;
			main.countDown.countDown3.enabled = countdown != null && elapsed < 0.5f;
			main.countDown.countDown2.enabled = countdown != null && elapsed >= 0.5f && elapsed < 1f;
			main.countDown.countDown1.enabled = countdown != null && elapsed >= 1f;
			main.countDown.countDownGO.enabled = countdown == null && this.goLeft > 0f;
		}

		private static void Show(ZP.YP gauge, float value, float maximum)
		{
			gauge.main.gauge.VJ(value, maximum);
			((ZK)gauge.main.gauge.caracLevel.elementVisual).text = value.ToString();
		}

		public void I()
		{
			if (this.run != null)
			{
				this.run.WJ((DY)this);
				this.run.WJ((BY)this);
			}
			if (this.hud != null)
			{
				this.screen.E(this.hud);
			}
			this.YB();
		}

		public void YB()
		{
			this.hud = null;
			this.screen = null;
			this.run = null;
			this.game = null;
			this.owner = null;
		}

		public void NE()
		{
			this.paused = true;
			this.owner.FD<BBB>(new BBB(XOB.A(23124)));
		}

		public void ME()
		{
			this.paused = false;
			this.game.ME();
			this.owner.FD<BBB>(new BBB(XOB.A(23086)));
		}

		/// <summary>
		/// The next level, from the level-success panel or after the spin.
		/// </summary>
		public void DI()
		{
			this.owner.ED();
		}

		/// <summary>
		/// The pause zone: the whole gameplay state pauses.
		/// </summary>
		public void XF()
		{
			this.owner.NE();
		}

		public void YF()
		{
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

		/// <summary>
		/// The countdown is over: GO shows for a moment.
		/// </summary>
		public void OD()
		{
			this.goLeft = GDB.GoTime;
		}

		public void PD()
		{
		}

		public void QD(string text)
		{
			this.coins++;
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
		/// Fever: the HUD's fever arrows show while it lasts.
		/// </summary>
		public void GD()
		{
			this.hud.VJ().main.notifications.VJ(true);
		}

		public void HD()
		{
			this.hud.VJ().main.notifications.VJ(false);
		}

		/// <summary>
		/// The level is complete: the next level is saved and the bird spins away.
		/// </summary>
		public void ZD()
		{
			HGB progress = this.game.Progress();
			progress.bmy.Level(progress.bmy.Level() + 1);
			progress.A();
			this.owner.FD<BBB>(new BBB(XOB.A(23103)));
			this.completed = true;
			this.spinLeft = GDB.SpinTime;
		}
	}
}
