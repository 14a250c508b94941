namespace com.cosmos.mmpsys {
	/// <summary>
	/// Sent by a file loader when its file has loaded or failed; the id tells which.
	/// </summary>
	public sealed class FileLoadMethodEvent : WD {
		private QH file;

		public FileLoadMethodEvent (string id, QH file) : base(id) {
			this.file = file;
		}
	}
}
