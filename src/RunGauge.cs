using System;

namespace A
{
	/// <summary>
	/// A gauge of the run (fuel or health): its maximum and what is left, never below zero.
	/// </summary>
	public sealed class RunGauge : WBB
	{
		private int maximum;

		private int current;

		public void A(int value)
		{
			this.maximum = value;
			this.current = value;
		}

		public void B(int value)
		{
			this.current = Math.Max(0, this.current - value);
		}

		/// <summary>
		/// Adds to what is left, up to the maximum.
		/// </summary>
		public void C(int value)
		{
			this.current = Math.Min(this.maximum, this.current + value);
		}

		public int NF()
		{
			return this.maximum;
		}

		public int OF()
		{
			return this.current;
		}

		// The members below have no caller in the code, which gives them no meaning.
		public int PF()
		{
			return 0;
		}

		public TimeSpan QF()
		{
			return TimeSpan.Zero;
		}

		public bool RF()
		{
			return false;
		}

		public TimeSpan SF()
		{
			return TimeSpan.Zero;
		}
	}
}
