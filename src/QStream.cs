/*
 * Reads and writes Q's primitive values through BinaryReader and BinaryWriter; an instance is
 * built for one direction, and only that half of its methods works, the other field staying null.
 */
using System.IO;
namespace A
{
	/// <summary>
	/// The plain values of Q over a BinaryReader (SB) or a BinaryWriter (TB). A string is a presence
	/// flag, then the text when present.
	/// </summary>
	internal sealed class QStream : SB, TB
	{
		private BinaryReader reader;

		private BinaryWriter writer;

		public QStream(BinaryReader reader)
		{
			this.reader = reader;
		}

		public QStream(BinaryWriter writer)
		{
			this.writer = writer;
		}

		public bool A()
		{
			return this.reader.ReadBoolean();
		}

		public byte B()
		{
			return this.reader.ReadByte();
		}

		public short C()
		{
			return this.reader.ReadInt16();
		}

		public int D()
		{
			// Four bytes little-endian, as BinaryReader reads them; Q uses this for V ids, enums,
			// list counts and slot indices too.
			return this.reader.ReadInt32();
		}

		public long E()
		{
			return this.reader.ReadInt64();
		}

		public float F()
		{
			return this.reader.ReadSingle();
		}

		public double G()
		{
			return this.reader.ReadDouble();
		}

		public string H()
		{
			return this.reader.ReadBoolean() ? this.reader.ReadString() : null;
		}

		public void A(bool value)
		{
			this.writer.Write(value);
		}

		public void B(byte value)
		{
			this.writer.Write(value);
		}

		public void C(short value)
		{
			this.writer.Write(value);
		}

		public void D(int value)
		{
			this.writer.Write(value);
		}

		public void E(long value)
		{
			this.writer.Write(value);
		}

		public void F(float value)
		{
			this.writer.Write(value);
		}

		public void G(double value)
		{
			this.writer.Write(value);
		}

		public void H(string value)
		{
			// BinaryWriter.Write throws on a null string, so a flag comes first; this also keeps
			// null apart from an empty string.
			this.writer.Write(value != null);
			if (value != null)
			{
				this.writer.Write(value);
			}
		}
	}
}
