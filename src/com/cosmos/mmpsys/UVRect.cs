namespace com.cosmos.mmpsys {
	/// <summary>
	/// A texture rectangle as its corner position and its size.
	/// </summary>
	public sealed class UVRect {
		public F position;
		public F size;

		public UVRect (F position, F size) {
			this.position = position;
			this.size = size;
		}
	}
}
