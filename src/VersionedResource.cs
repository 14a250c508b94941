/*
 * Stores versioned binary records in a ZG store. CH writes an int version and then values into a
 * memory buffer, and saves the buffer under its key when A() is called. BH reads the leading int
 * and throws if it differs from the expected version. The caller then reads values back in the
 * same order and with the same types they were written.
 */
using System.IO;

namespace A
{
	public static class AH
	{
		public static BH A(ZG storage, string key, int version)
		{
			byte[] data = storage.KC(key);
			// MemoryStream throws ArgumentNullException when the store returns null for a missing
			// key. QG's loader catches this.
			return new BH(new BinaryReader(new MemoryStream(data)), version);
		}
		public static CH cbq(ZG storage, string key, int version)
		{
			return new CH(storage, key, version);
		}
	}
	public sealed class BH
	{
		private BinaryReader reader;
		public BH(BinaryReader reader, int expectedVersion)
		{
			this.reader = reader;
			int version = this.reader.ReadInt32();
			if (version != expectedVersion)
			{
				// Thrown from the constructor, so no reader exists for a record with the wrong
				// version.
				throw new System.Exception("VersionedSecuredResource was expected to be version " + expectedVersion + " but is was " + version);
			}
		}
		public int A()
		{
			return reader.ReadInt32();
		}
		public long cbr()
		{
			return reader.ReadInt64();
		}
		public float cbs()
		{
			return reader.ReadSingle();
		}
		public bool cbt()
		{
			return reader.ReadBoolean();
		}
		public byte[] A(int count)
		{
			return reader.ReadBytes(count);
		}
		public string cbu()
		{
			// Pairs with CH.A(string): a presence flag comes first, so a null string round-trips
			// as null.
			bool hasValue = reader.ReadBoolean();
			if (hasValue)
			{
				return reader.ReadString();
			}
			return null;
		}
	}
	public sealed class CH
	{
		private MemoryStream stream;
		private BinaryWriter writer;
		private string key;
		private ZG storage;
		internal CH(ZG storage, string key, int version)
		{
			this.key = key;
			this.storage = storage;
			stream = new MemoryStream();
			writer = new BinaryWriter(stream);
			writer.Write(version);
		}
		public void A(int value)
		{
			writer.Write(value);
		}
		public void A(long value)
		{
			writer.Write(value);
		}
		public void A(float value)
		{
			writer.Write(value);
		}
		public void A(string value)
		{
			writer.Write(value != null);
			if (value != null)
			{
				writer.Write(value);
			}
		}
		public void A(byte[] value)
		{
			// The bytes are written without a length, so the reader must know the count to pass to
			// BH.A(int).
			writer.Write(value);
		}
		public void A(bool value)
		{
			writer.Write(value);
		}
		public void A()
		{
			// Nothing is persisted until this call. Calling it again stores everything written so
			// far under the same key.
			storage.IC(key, stream.ToArray());
		}
	}
}
