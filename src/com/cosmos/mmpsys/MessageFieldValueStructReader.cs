/*
 * Writes an FL as its A then its B, and reads two Singles back in that order into a new FL.
 */
using System.IO;

namespace com.cosmos.mmpsys {

	/// <summary>
	/// A size, written as width then height.
	/// </summary>
	public sealed class MessageFieldValueStructReader : BD {
		public static System.Type VALUE_TYPE = typeof(FL);
		
		public void A(object castable, BinaryWriter writer) {
			FL size = (FL)castable;
			writer.Write(size.A);
			writer.Write(size.B);
		}
		
		public object B(BinaryReader reader) {
			// Reads must follow the written order, width before height, or the two values swap.
			float width = reader.ReadSingle();
			float height = reader.ReadSingle();
			return new FL(width, height);
		}
	}
}
