namespace A
{
	/// <summary>
	/// The engine's audio: each music (IH) or sound (KH) resource gets its own player, whose
	/// resource is loaded through the file pipeline (BG).
	/// </summary>
	public sealed class JMB : IH, KH
	{
		private BG loader;

		public JMB(BG loader)
		{
			this.loader = loader;
		}

		public HH NC(string name)
		{
			AudioPlayer player = new AudioPlayer(name);
			this.loader.T(new FG(name), player);
			return player;
		}

		public JH OC(string name)
		{
			AudioPlayer player = new AudioPlayer(name);
			this.loader.U(new FG(name), player);
			return player;
		}
	}
}
