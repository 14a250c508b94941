namespace A
{
	/// <summary>
	/// Formats counts (coins, gems, prices) for the labels that show them.
	/// </summary>
	public sealed class AIB : TG
	{
		public AIB()
		{
		}
		public string VJ(int value)
		{
			return value.ToString(System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}
