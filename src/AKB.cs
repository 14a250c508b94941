namespace A
{
	/// <summary>
	/// The sound effects: E mutes them all. Nothing in the code plays one, so there are none to
	/// mute.
	/// </summary>
	public sealed class AKB : TG
	{
		public AKB(KH device)
		{
		}

		public void E(bool muted)
		{
		}
	}
}
