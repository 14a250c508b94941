using System;
using System.IO;

namespace com.cosmos.mmpsys {

	/// <summary>
	/// Stream layout is a float array then a label array, each as an Int32 count followed by
	/// elements; labels are written as Int32 but held as floats.
	/// </summary>
	public sealed class MessageFieldValueStaticPositionReader : MessageElementReader {
		public const string TYPE_NAME = "StaticPosition";
		
		public static System.Type VALUE_TYPE = typeof(StaticPosition);
		
		public void write(object castable, BinaryWriter writer) {
			StaticPosition visual = (StaticPosition)castable;
			writeFloatArray(visual.xPosition, writer);
			writeIntArray(visual.labelId, writer);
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
				// The cast truncates toward zero, so a label of 2.9 is sent as 2.
				int intValue = (int)id;
				writer.Write(intValue);
			}
		}
		
		public object read(BinaryReader reader) {
			float[] xPosition = readFloatArray(reader);
			float[] labelId = readIntArray(reader);
			return new StaticPosition(xPosition, labelId);
		}
		
		/// <summary>
		/// Rejects negative counts and, on seekable streams, counts larger than the remaining bytes
		/// allow; for example 40 bytes left with 4-byte elements allows at most 10.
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
		
		private float[] readIntArray(BinaryReader reader) {
			int length = readArrayLength(reader, sizeof(int));
			float[] intList = new float[length];
			for (int i = 0; i < intList.Length; i++) {
				intList[i] = reader.ReadInt32();
			}
			return intList;
		}
	}

	public sealed class MessageFvbsStringWriter : MessageElementReader {
		public const string TYPE_NAME = "String";
		
		public static System.Type VALUE_TYPE = typeof(string);
		
		public void write(object castable, BinaryWriter writer) {
			writer.Write((string)castable);
		}
		
		public object read(BinaryReader reader) {
			return reader.ReadString();
		}
	}

	/// <summary>
	/// Both alignments are written by enum name, so renaming an enum member breaks data already
	/// written.
	/// </summary>
	public sealed class MessageFvbsEnumWriter : MessageElementReader {
		public const string TYPE_NAME = "TextAlign";
		
		public static System.Type VALUE_TYPE = typeof(TextAlign);
		
		public void write(object castable, BinaryWriter writer) {
			TextAlign textAlign = (TextAlign)castable;
			writer.Write(textAlign.horizontalAlign.ToString());
			writer.Write(textAlign.verticalAlign.ToString());
		}
		
		public object read(BinaryReader reader) {
			TextAlign textAlign = new TextAlign();
			textAlign.horizontalAlign = (TextAlign.HorizontalAlign) Enum.Parse(typeof(TextAlign.HorizontalAlign), reader.ReadString());
			textAlign.verticalAlign = (TextAlign.VerticalAlign) Enum.Parse(typeof(TextAlign.VerticalAlign), reader.ReadString());
			return textAlign;
		}
	}

	public sealed class MessageFvbsImageScaleWriter : MessageElementReader {
		public const string TYPE_NAME = "ImageScale";
		
		public static System.Type VALUE_TYPE = typeof(ImageScale);
		
		public void write(object castable, BinaryWriter writer) {
			ImageScale scale = (ImageScale)castable;
			writer.Write(scale.x);
			writer.Write(scale.y);
		}
		
		public object read(BinaryReader reader) {
			float x = reader.ReadSingle();
			float y = reader.ReadSingle();
			return new ImageScale(x, y);
		}
	}

	/// <summary>
	/// Order is position x, position y, size x, size y, and read must keep that same order.
	/// </summary>
	public sealed class MessageFvbsUVRectWriter : MessageElementReader {
		public const string TYPE_NAME = "UVRect";
		
		public static System.Type VALUE_TYPE = typeof(UVRect);
		
		public void write(object castable, BinaryWriter writer) {
			UVRect rect = (UVRect)castable;
			writer.Write(rect.position.x);
			writer.Write(rect.position.y);
			writer.Write(rect.size.x);
			writer.Write(rect.size.y);
		}
		
		public object read(BinaryReader reader) {
			float x = reader.ReadSingle();
			float y = reader.ReadSingle();
			float width = reader.ReadSingle();
			float height = reader.ReadSingle();
			return new UVRect(new FloatPair(x, y), new FloatPair(width, height));
		}
	}
}
