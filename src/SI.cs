namespace A
{
	/// <summary>
	/// Page: a named, versioned element tree under one root. nk binds values by key for the
	/// elements of the page; nl is the form that shows it.
	/// </summary>
	public class SI
	{
		public readonly string name;

		public readonly long version;

		public FJ nk;

		public RI nl;

		private OI root;

		public SI(string name, long version)
		{
			this.name = name;
			this.version = version;
			nk = new GJ(this, name);
		}

		public OI A()
		{
			return root;
		}

		public void A(OI root)
		{
			this.root = root;
		}
	}
}
