namespace A
{
	/// <summary>
	/// A level selection: A is the key of the level file.
	/// </summary>
	public sealed class EGB
	{
		public readonly string A;

		public EGB(string key)
		{
			this.A = key;
		}
	}
}
