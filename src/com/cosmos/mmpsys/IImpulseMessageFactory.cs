namespace com.cosmos.mmpsys {

	/// <summary>
	/// A factory of messages; MessageManager writes it by its type's full name only.
	/// </summary>
	public interface IImpulseMessageFactory {
	}
}
