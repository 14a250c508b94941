using System.IO;

namespace com.cosmos.mmpsys {

	/// <summary>
	/// A colour, written as its red, green, blue and alpha parts in that order.
	/// </summary>
	public sealed class MessageFieldValueClassReader : BD {
		public static System.Type VALUE_TYPE = typeof(NF);
		
		public void A(object castable, BinaryWriter writer) {
			NF color = (NF)castable;
			writer.Write(color.jl);
			writer.Write(color.C);
			writer.Write(color.D);
			writer.Write(color.E);
		}
		
		public object B(BinaryReader reader) {
			float red = reader.ReadSingle();
			float green = reader.ReadSingle();
			float blue = reader.ReadSingle();
			float alpha = reader.ReadSingle();
			return new NF(red, green, blue, alpha);
		}
	}
}
