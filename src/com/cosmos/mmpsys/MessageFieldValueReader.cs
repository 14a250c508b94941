using System.IO;

namespace com.cosmos.mmpsys {

	/// <summary>
	/// A number field such as a size or a fill, written as a Single.
	/// </summary>
	public sealed class MessageFieldValueReader : BD {
		public static System.Type VALUE_TYPE = typeof(float);
		
		public void A(object castable, BinaryWriter writer) {
			writer.Write((float)castable);
		}
		
		public object B(BinaryReader reader) {
			return reader.ReadSingle();
		}
	}
}
