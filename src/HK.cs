namespace A
{
	/// <summary>
	/// The key that FJ.G carries down the element tree; each element that takes part gets a KK
	/// with this code.
	/// </summary>
	public sealed class HK
	{
		public YD A;

		public HK(YD code)
		{
			A = code;
		}
	}
}
