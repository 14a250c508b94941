namespace com.cosmos.mmpsys {

	/// <summary>
	/// A texture that is loaded when first needed; MessageManager creates it by its tag.
	/// </summary>
	public sealed class LazyTexture {
		public LazyTexture () {
		}
	}
}
