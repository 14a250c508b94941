namespace A
{
	/// <summary>
	/// Slide animation of an element. An appearing one moves the element from its TK offset to its
	/// place over the duration; a disappearing one moves it from its place to the offset and leaves
	/// it there.
	/// </summary>
	public sealed class UK : VK
	{
		private float duration;

		private bool appear;

		private TK offset;

		private float elapsed;

		private bool running;

		public UK(float duration, bool appear, TK offset)
		{
			this.duration = duration;
			this.appear = appear;
			this.offset = offset;
		}

		/// <summary>
		/// True from the start of the animation until its duration has passed.
		/// </summary>
		public bool ccn()
		{
			return running;
		}

		/// <summary>
		/// Starts the animation from its beginning.
		/// </summary>
		internal void cby()
		{
			elapsed = 0f;
			running = true;
		}

		/// <summary>
		/// Advances the animation by time and returns the element's rect moved by the part of the
		/// offset that applies at that point.
		/// </summary>
		public MI A(MI value, float time)
		{
			if (running)
			{
				elapsed += time;
				if (elapsed >= duration)
				{
					elapsed = duration;
					running = false;
				}
			}
			float progress = (duration > 0f) ? elapsed / duration : 1f;
			float share = appear ? 1f - progress : progress;
			float x = (offset.A * value.mh.A + offset.C) * share;
			float y = (offset.B * value.mh.B + offset.D) * share;
			return new MI(new F(value.mg.at + x, value.mg.au + y), value.mh);
		}
	}
}
