using System;

namespace A
{
	/// <summary>
	/// The stats of a run, from the chosen costume (DGB): fuel and health gauges filled by Z, the
	/// speed limit, the fuel tick, the bird's radius, the damage per hit and the speed cooldown.
	/// Members that nothing calls throw.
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

		public int ZE()
		{
			throw new NotSupportedException();
		}

		public int AF()
		{
			throw new NotSupportedException();
		}

		public int BF()
		{
			throw new NotSupportedException();
		}

		public void HF(int value, bool flag)
		{
			throw new NotSupportedException();
		}

		public void IF()
		{
			throw new NotSupportedException();
		}

		public void KF()
		{
			throw new NotSupportedException();
		}

		public void JF(int value, bool flag)
		{
			throw new NotSupportedException();
		}

		public int LF()
		{
			throw new NotSupportedException();
		}

		public float MF()
		{
			throw new NotSupportedException();
		}
	}
}
