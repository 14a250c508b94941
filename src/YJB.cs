namespace A
{
	/// <summary>
	/// A service over the game's storage that Main registers; nothing in the game looks it up.
	/// </summary>
	public sealed class YJB : TG
	{
		private ZG storage;
		public YJB(ZG storage)
		{
			this.storage = storage;
		}
	}
}
