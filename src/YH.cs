namespace A
{
	/// <summary>
	/// The event the game session (ABB) raises when its level has loaded or failed to load.
	/// </summary>
	public sealed class YH : WD
	{
		public YH(string name) : base(name)
		{
		}
	}
}
