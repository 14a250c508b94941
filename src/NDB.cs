namespace A
{
	/// <summary>
	/// Nine members take 0 through 8 in declaration order.
	/// </summary>
	public enum NDB
	{
		A,
		B,
		C,
		D,
		E,
		F,
		G,
		H,
		I
	}
}
