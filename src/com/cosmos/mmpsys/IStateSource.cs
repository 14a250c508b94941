namespace com.cosmos.mmpsys {
	/// <summary>
	/// Tells the current state of a target; StateChangeWatcher asks it on each check.
	/// </summary>
	public interface IStateSource {
		ObservedState getState (IStateTarget target);
	}
}
