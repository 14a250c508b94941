using System;

namespace com.cosmos.mmpsys {

	/// <summary>
	/// Marks a field or property that MessageManager.writeObject carries; unmarked members are
	/// left out.
	/// </summary>
	public sealed class ConvertableClass : Attribute {
	}
}
