namespace A
{
	/// <summary>
	/// A service Main registers and starts; nothing in the game looks it up.
	/// </summary>
	public sealed class FLB : TG
	{
		private bool started;
		public FLB()
		{
		}
		public void VJ()
		{
			started = true;
		}
	}
}
