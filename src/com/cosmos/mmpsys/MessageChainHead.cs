using System.IO;

namespace com.cosmos.mmpsys {
	/// <summary>
	/// Builds the payload of one message with a BinaryWriter; send() hands it to the connector as
	/// MessageBytes under the id it was created with.
	/// </summary>
	public sealed class MessageChainHead {
		private RC connector;
		private string id;
		private MemoryStream stream = new MemoryStream();
		private BinaryWriter writer;

		public MessageChainHead (RC connector, string id) {
			this.connector = connector;
			this.id = id;
			writer = new BinaryWriter(stream);
		}

		public void putLong (long value) {
			writer.Write(value);
		}

		public void putString (string value) {
			writer.Write(value);
		}

		public void send () {
			writer.Flush();
			connector.N(new MessageBytes(id, stream.ToArray()));
		}
	}
}
