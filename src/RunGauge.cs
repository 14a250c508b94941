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

		public int PF()
		{
			throw new NotSupportedException();
		}

		public TimeSpan QF()
		{
			throw new NotSupportedException();
		}

		public bool RF()
		{
			throw new NotSupportedException();
		}

		public TimeSpan SF()
		{
			throw new NotSupportedException();
		}
	}
}
