using UnityEngine;

namespace A
{
	/// <summary>
	/// The tilt sensor over the engine's accelerometer: A the raw reading, B the reading through a
	/// low-pass filter that takes half of each change.
	/// </summary>
	public sealed class TiltInput : XD
	{
		private const float Smoothing = 0.5f;

		private G filtered;

		public TiltInput()
		{
			this.filtered = this.A();
		}

		public G A()
		{
			Vector3 raw = Input.acceleration;
			return new G(raw.x, raw.y, raw.z);
		}

		public G B()
		{
			this.filtered = G.T(this.filtered, G.H(G.U(this.A(), this.filtered), TiltInput.Smoothing));
			return this.filtered;
		}
	}
}
