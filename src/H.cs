namespace A
{
	/// <summary>
	/// The value type of the interface C; nothing in the game reads a member of it.
	/// </summary>
	public sealed class H
	{
	}
}
