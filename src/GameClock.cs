namespace A
{
	/// <summary>
	/// The game's clock: the host's time source with a time scale (ZH). D is the scaled delta; the
	/// slow motion after a hit (LY) sets the scale from 0.2 back to 1.
	/// </summary>
	public sealed class GameClock : ZH
	{
		private BI source;
		private float scale = 1f;
		public GameClock(BI source)
		{
			this.source = source;
		}
		public float A()
		{
			return scale;
		}
		public void B(float value)
		{
			scale = value;
		}
		public float D()
		{
			return source.D() * scale;
		}
		public float E()
		{
			return source.E();
		}
	}
}
