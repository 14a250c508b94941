namespace A
{
	/// <summary>
	/// The build's version, used as the game version when the developer settings give none (QW.E).
	/// </summary>
	public sealed class BKB
	{
		public BKB()
		{
		}
		public string A()
		{
			return UL.D;
		}
	}
}
