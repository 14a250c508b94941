using System.IO;

namespace com.cosmos.mmpsys {

	/// <summary>
	/// A whole-number value, written as an Int32.
	/// </summary>
	public sealed class MessageValueReader : BD {
		public static System.Type VALUE_TYPE = typeof(int);
		
		public void A(object castable, BinaryWriter writer) {
			writer.Write((int)castable);
		}
		
		public object B(BinaryReader reader) {
			return reader.ReadInt32();
		}
	}
}
