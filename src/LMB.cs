namespace A
{
	/// <summary>
	/// The store in the editor: no billing there either, so it answers as KMB does.
	/// </summary>
	public sealed class LMB : KMB
	{
		public LMB()
		{
		}
	}
}
