using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// The sound effects: A plays the named effect once, E mutes them all.
	/// </summary>
	public sealed class AKB : TG
	{
		private KH device;

		private Dictionary<string, JH> effects = new Dictionary<string, JH>();

		private bool muted;

		public AKB(KH device)
		{
			this.device = device;
		}

		public void A(string name)
		{
			JH effect;
			if (!this.effects.TryGetValue(name, out effect))
			{
				effect = this.device.OC(name);
				this.effects.Add(name, effect);
			}
			effect.E(this.muted);
			effect.B();
		}

		public void E(bool muted)
		{
			this.muted = muted;
			foreach (JH effect in this.effects.Values)
			{
				effect.E(muted);
			}
		}
	}
}
