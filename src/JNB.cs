namespace A
{
	/// <summary>
	/// Marks a message that goes out to the native side: SMB.N wraps it in a QNB envelope.
	/// </summary>
	public interface JNB
	{
	}
}
