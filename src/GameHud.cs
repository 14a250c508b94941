namespace A
{
	/// <summary>
	/// The in-game HUD (JQ) of a run: its buttons go to the in-game state (LCB, set before the HUD
	/// is first shown), and each tick it shows the run's fuel, health, speed, coins and the
	/// player's gems, the countdown (3, 2, 1 over HZ's 1.5 seconds, then GO), the pause and mute
	/// buttons for the flight and the fever arrows.
	/// </summary>
	public sealed class GameHud : DY, BY
	{
		/// <summary>
		/// Seconds the countdown's last step (GO) stays up once the flight has started.
		/// </summary>
		private const float GoTime = 0.5f;

		private NK screen;

		private JQ hud;

		private FY run;

		private SBB stats;

		private HGB progress;

		private int coins;

		private float goLeft;

		public GameHud(NK screen, LCB controller, FY run, SBB stats, HGB progress)
		{
			this.screen = screen;
			this.run = run;
			this.stats = stats;
			this.progress = progress;
			this.hud = JQ.VJ(screen, RI.PI.A);
			this.hud.VJ().ahr = controller;
			this.hud.VJ().main.gaugeGroup.groupLeft.speedGroup.VJ();
			this.run.VJ((DY)this);
			this.run.VJ((BY)this);
		}

		/// <summary>
		/// The HUD form, whose gauges the hub switches (RDB.TG/UG).
		/// </summary>
		public JQ B()
		{
			return this.hud;
		}

		/// <summary>
		/// The coins taken in this run.
		/// </summary>
		public int A()
		{
			return this.coins;
		}

		/// <summary>
		/// Shows the run as it stands and lets the HUD take input, update and draw.
		/// </summary>
		public void Z(float time)
		{
			this.goLeft -= time;
			KQ main = this.hud.VJ().main;
			TQ left = main.gaugeGroup.groupLeft;
			GameHud.Show(left.energyGaugeInstance.A, this.run.cdy().OF(), this.run.cdy().NF());
			GameHud.Show(left.healthGaugeInstance.A, this.run.cdu().OF(), this.run.cdu().NF());
			GameHud.Show(left.speedGroup.speedGaugeInstance.A, this.run.VJ().cdh(), this.stats.GF());
			GameHud.Show(main.gaugeGroup.groupMiddleLeft.coinGaugeInstance.A, this.coins, this.coins);
			GameHud.Show(main.gaugeGroup.groupMiddleRight.gemGaugeInstance.A, this.progress.gems, this.progress.gems);
			HZ countdown = this.run.SC() as HZ;
			float elapsed = countdown == null ? 0f : countdown.VJ();
			main.countDown.enabled = countdown != null || this.goLeft > 0f;
			main.countDown.countDown3.enabled = countdown != null && elapsed < 0.5f;
			main.countDown.countDown2.enabled = countdown != null && elapsed >= 0.5f && elapsed < 1f;
			main.countDown.countDown1.enabled = countdown != null && elapsed >= 1f;
			main.countDown.countDownGO.enabled = countdown == null && this.goLeft > 0f;
			this.screen.D(this.hud, time);
		}

		private static void Show(ZP.YP gauge, float value, float maximum)
		{
			gauge.main.gauge.VJ(value, maximum);
			((ZK)gauge.main.gauge.caracLevel.elementVisual).text = value.ToString();
		}

		/// <summary>
		/// Closes the HUD.
		/// </summary>
		public void I()
		{
			this.run.WJ((DY)this);
			this.run.WJ((BY)this);
			this.screen.E(this.hud);
		}

		/// <summary>
		/// The countdown is over: GO shows for a moment, and the pause and mute buttons for the
		/// flight.
		/// </summary>
		public void OD()
		{
			this.goLeft = GameHud.GoTime;
			this.hud.VJ().main.pauseButton.enabled = true;
			this.hud.VJ().main.muteButton.enabled = true;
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

		public void XD()
		{
		}

		public void YD()
		{
		}

		public void ZD()
		{
		}

		/// <summary>
		/// Fever: the fever arrows show while it lasts.
		/// </summary>
		public void GD()
		{
			this.hud.VJ().main.notifications.VJ(true);
		}

		public void HD()
		{
			this.hud.VJ().main.notifications.VJ(false);
		}
	}
}
