/*
 * Fixed-layout binary readers and writers for single value types. Each pairs an A that writes a
 * value with a B that reads the same layout back, and each exposes the runtime type it handles in
 * VALUE_TYPE for MessageManager's writer table. Arrays are prefixed with an Int32 count, and
 * strings and enum names use BinaryWriter's length-prefixed string form.
 */
using System;
using System.IO;

namespace com.cosmos.mmpsys {

	/// <summary>
	/// SK is written as its se values as floats followed by its sf values as Int32, each array
	/// preceded by its own count.
	/// </summary>
	public sealed class MessageFieldValueStaticPositionReader : BD {
		public const string TYPE_NAME = "StaticPosition";
		
		public static System.Type VALUE_TYPE = typeof(SK);
		
		public void A(object castable, BinaryWriter writer) {
			SK visual = (SK)castable;
			writeFloatArray(visual.se, writer);
			writeIntArray(visual.sf, writer);
		}
		
		private void writeFloatArray(float[] xPosition, BinaryWriter writer) {
			writer.Write(xPosition.Length);
			foreach (float x in xPosition) {
				float value = (float)x;
				writer.Write(value);
			}
		}
		
		private void writeIntArray(float[] labelId, BinaryWriter writer) {
			writer.Write(labelId.Length);
			foreach (float id in labelId) {
				// Each value is truncated toward zero when written as Int32, so 2.7 is read back
				// as 2.
				int intValue = (int)id;
				writer.Write(intValue);
			}
		}
		
		public object B(BinaryReader reader) {
			float[] xPosition = readFloatArray(reader);
			float[] labelId = readIntArray(reader);
			return new SK(xPosition, labelId);
		}
		
		/// <summary>
		/// Rejects a negative count or, on a seekable stream, a count that needs more bytes than
		/// remain. With 10 bytes left and 4-byte elements, at most 2 elements are allowed, so a
		/// count of 3 throws before any array is allocated.
		/// </summary>
		private static int readArrayLength(BinaryReader reader, int elementSize) {
			int length = reader.ReadInt32();
			Stream stream = reader.BaseStream;
			if (length < 0 || (stream.CanSeek && length > (stream.Length - stream.Position) / elementSize)) {
				throw new EndOfStreamException("Invalid array length: " + length);
			}
			return length;
		}
		
		private float[] readFloatArray(BinaryReader reader) {
			int length = readArrayLength(reader, sizeof(float));
			float[] floatList = new float[length];
			for (int i = 0; i < floatList.Length; i++) {
				floatList[i] = reader.ReadSingle();
			}
			return floatList;
		}
		
		/// <summary>
		/// Values are read back as floats to fit SK's constructor.
		/// </summary>
		private float[] readIntArray(BinaryReader reader) {
			int length = readArrayLength(reader, sizeof(int));
			float[] intList = new float[length];
			for (int i = 0; i < intList.Length; i++) {
				intList[i] = reader.ReadInt32();
			}
			return intList;
		}
	}

	public sealed class MessageFvbsStringWriter : BD {
		public const string TYPE_NAME = "String";
		
		public static System.Type VALUE_TYPE = typeof(string);
		
		public void A(object castable, BinaryWriter writer) {
			writer.Write((string)castable);
		}
		
		public object B(BinaryReader reader) {
			return reader.ReadString();
		}
	}

	/// <summary>
	/// Writes both alignments of an EK by enum member name and parses the names when reading, so
	/// renaming an enum member makes earlier data unreadable.
	/// </summary>
	public sealed class MessageFvbsEnumWriter : BD {
		public const string TYPE_NAME = "TextAlign";
		
		public static System.Type VALUE_TYPE = typeof(EK);
		
		public void A(object castable, BinaryWriter writer) {
			EK textAlign = (EK)castable;
			writer.Write(textAlign.horizontalAlign.ToString());
			writer.Write(textAlign.verticalAlign.ToString());
		}
		
		public object B(BinaryReader reader) {
			EK.HorizontalAlign horizontalAlign = (EK.HorizontalAlign) Enum.Parse(typeof(EK.HorizontalAlign), reader.ReadString());
			EK.VerticalAlign verticalAlign = (EK.VerticalAlign) Enum.Parse(typeof(EK.VerticalAlign), reader.ReadString());
			return new EK(horizontalAlign, verticalAlign);
		}
	}

	/// <summary>
	/// Written as two floats, A then B.
	/// </summary>
	public sealed class MessageFvbsImageScaleWriter : BD {
		public const string TYPE_NAME = "ImageScale";
		
		public static System.Type VALUE_TYPE = typeof(XK);
		
		public void A(object castable, BinaryWriter writer) {
			XK scale = (XK)castable;
			writer.Write(scale.A);
			writer.Write(scale.B);
		}
		
		public object B(BinaryReader reader) {
			float x = reader.ReadSingle();
			float y = reader.ReadSingle();
			return new XK(x, y);
		}
	}

	/// <summary>
	/// Position then size, each as its at and au components, in four floats; B rebuilds both as F
	/// values.
	/// </summary>
	public sealed class MessageFvbsUVRectWriter : BD {
		public const string TYPE_NAME = "UVRect";
		
		public static System.Type VALUE_TYPE = typeof(UVRect);
		
		public void A(object castable, BinaryWriter writer) {
			UVRect rect = (UVRect)castable;
			writer.Write(rect.position.at);
			writer.Write(rect.position.au);
			writer.Write(rect.size.at);
			writer.Write(rect.size.au);
		}
		
		public object B(BinaryReader reader) {
			float x = reader.ReadSingle();
			float y = reader.ReadSingle();
			float width = reader.ReadSingle();
			float height = reader.ReadSingle();
			return new UVRect(new F(x, y), new F(width, height));
		}
	}
}
