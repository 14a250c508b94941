namespace com.cosmos.mmpsys {
	/// <summary>
	/// Receives every entry of every logger that LogFactory (ME) has made.
	/// </summary>
	public interface ILogAppender {
		void append (LogEntry entry);
	}
}
