using System.IO;

namespace com.cosmos.mmpsys {

	/// <summary>
	/// A flag, written as one byte.
	/// </summary>
	public sealed class MessageFieldValuesReader : BD {
		public static System.Type VALUE_TYPE = typeof(bool);
		
		public void A(object castable, BinaryWriter writer) {
			writer.Write((bool)castable);
		}
		
		public object B(BinaryReader reader) {
			return reader.ReadBoolean();
		}
	}
}
