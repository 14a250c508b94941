namespace com.cosmos.mmpsys {
	/// <summary>
	/// State of a watched target; a new watcher starts from Inactive.
	/// </summary>
	public enum ObservedState {
		Inactive = 0,
		Active = 1,
	}
}
