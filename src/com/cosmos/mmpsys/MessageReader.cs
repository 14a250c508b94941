using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace com.cosmos.mmpsys {

	/// <summary>
	/// A list: an Int32 count, then each element as a tagged value. It reads back as a
	/// List&lt;object&gt;.
	/// </summary>
	public sealed class MessageReader : BD {
		public void A(object castable, BinaryWriter writer) {
			IList list = (IList)castable;
			MessageManager manager = new MessageManager();
			writer.Write(list.Count);
			foreach (object element in list) {
				manager.writeValue(element, writer);
			}
		}
		
		public object B(BinaryReader reader) {
			int count = reader.ReadInt32();
			MessageManager manager = new MessageManager();
			List<object> list = new List<object>();
			for (int i = 0; i < count; ++i) {
				list.Add(manager.readValue(reader));
			}
			return list;
		}
	}
}
