namespace A
{
	/// <summary>
	/// The value type of the interface FC; nothing in the game reads a member of it.
	/// </summary>
	public sealed class BC
	{
	}
}
