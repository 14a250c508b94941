namespace com.cosmos.mmpsys {
	/// <summary>
	/// Something whose state an IStateSource can tell.
	/// </summary>
	public interface IStateTarget {
	}
}
