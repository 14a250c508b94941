namespace A
{
	/// <summary>
	/// Watches one key of a CE and tells when it went down since the last call.
	/// </summary>
	public sealed class AE
	{
		/// <summary>
		/// A: no change of interest; B: pressed this frame.
		/// </summary>
		public enum ZD
		{
			A,
			B
		}

		private CE keys;

		private YD key;

		private BE last = BE.A;

		public AE(CE keys, YD key)
		{
			this.keys = keys;
			this.key = key;
		}

		public AE.ZD A()
		{
			BE state = this.keys.A(this.key);
			bool pressed = state == BE.B && this.last != BE.B;
			this.last = state;
			return pressed ? AE.ZD.B : AE.ZD.A;
		}
	}
}
