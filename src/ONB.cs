namespace A
{
	/// <summary>
	/// Marks a message that comes in from the native side in a PNB envelope; SMB hands it to the
	/// receivers registered for its runtime type.
	/// </summary>
	public interface ONB
	{
	}
}
