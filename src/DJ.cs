namespace A
{
	/// <summary>
	/// Direction in which CJ stacks its copies: B left to right, E top to bottom.
	/// </summary>
	public enum DJ
	{
		B,
		E
	}
}
