namespace A
{
	/// <summary>
	/// A text kept in storage: X reads it (null before the first UI), UI replaces it, YI counts how
	/// many times it was set. VJ makes the one over the given storage.
	/// </summary>
	public sealed class BJB : CJB
	{
		private const string ValueKey = "BJB.value";

		private const string CountKey = "BJB.count";

		private ZG storage;

		private BJB(ZG storage)
		{
			this.storage = storage;
		}

		public static CJB VJ(ZG storage)
		{
			return new BJB(storage);
		}

		public string X()
		{
			return this.storage.JC(ValueKey);
		}

		public void UI(string value)
		{
			this.storage.IC(ValueKey, value);
			this.storage.IC(CountKey, (this.YI() + 1).ToString());
		}

		public int YI()
		{
			string count = this.storage.JC(CountKey);
			return count == null ? 0 : int.Parse(count);
		}
	}
}
