namespace com.cosmos.mmpsys {

	/// <summary>
	/// The base of messages; MessageManager writes one by its type's full name only.
	/// </summary>
	public abstract class AbstractMessage {
	}
}
