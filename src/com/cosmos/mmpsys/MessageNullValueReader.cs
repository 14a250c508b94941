using System.IO;

namespace com.cosmos.mmpsys {

	/// <summary>
	/// The null value: the tag alone, nothing follows it.
	/// </summary>
	public sealed class MessageNullValueReader : BD {
		public void A(object castable, BinaryWriter writer) {
		}
		
		public object B(BinaryReader reader) {
			return null;
		}
	}
}
