using System;

namespace A
{
	/// <summary>
	/// The stats of a run, from the chosen costume (DGB): fuel and health gauges filled by Z, the
	/// speed limit, the fuel tick, the bird's radius, the damage per hit and the speed cooldown.
	/// </summary>
	public sealed class RunStats : SBB
	{
		private VFB costume;

		private RunGauge health = new RunGauge();

		private RunGauge fuel = new RunGauge();

		public RunStats(VFB costume)
		{
			this.costume = costume;
		}

		/// <summary>
		/// Fills both gauges for a new run.
		/// </summary>
		public void Z()
		{
			DGB item = this.costume.A();
			this.fuel.A(item.H);
			this.health.A(item.I);
		}

		public WBB EF()
		{
			return this.health;
		}

		public WBB FF()
		{
			return this.fuel;
		}

		public float GF()
		{
			return this.costume.A().G;
		}

		public TimeSpan VE()
		{
			return TimeSpan.FromMilliseconds(this.costume.A().C);
		}

		public float WE()
		{
			return this.costume.A().F;
		}

		public int XE()
		{
			return this.costume.A().D;
		}

		public int YE()
		{
			return this.costume.A().E;
		}

		public void CF(int value)
		{
			this.fuel.B(value);
		}

		public void DF(int value)
		{
			this.health.B(value);
		}

		// The members below have no caller in the code, which gives them no meaning.
		public int ZE()
		{
			return 0;
		}

		public int AF()
		{
			return 0;
		}

		public int BF()
		{
			return 0;
		}

		public void HF(int value, bool flag)
		{
		}

		public void IF()
		{
		}

		public void KF()
		{
		}

		public void JF(int value, bool flag)
		{
		}

		public int LF()
		{
			return 0;
		}

		public float MF()
		{
			return 0f;
		}
	}
}
