using System.IO;

namespace com.cosmos.mmpsys {
	/// <summary>
	/// One message of the debug link: its id and its payload bytes. copyReader() gives a new reader
	/// at the start of the payload on each call.
	/// </summary>
	public sealed class MessageBytes {
		private string id;
		private byte[] bytes;

		public MessageBytes (string id, byte[] bytes) {
			this.id = id;
			this.bytes = bytes;
		}

		public string getId () {
			return id;
		}

		public byte[] getBytes () {
			return bytes;
		}

		public BinaryReader copyReader () {
			return new BinaryReader(new MemoryStream(bytes));
		}
	}
}
