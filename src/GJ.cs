namespace A
{
	/// <summary>
	/// Hosts a page inside an element: the page's root is the only child. The hosted page takes the
	/// form of the host when the form is handed down (M).
	/// </summary>
	public sealed class GJ : EJ
	{
		private SI page;

		private string name;

		public GJ(SI page, string name)
		{
			this.page = page;
			this.name = name;
		}

		public override void A(OI item)
		{
			page.A(item);
			item.parent = owner;
		}

		public override void B(OI item)
		{
			if (page.A() == item)
			{
				page.A((OI)null);
			}
		}

		public override void C(OI item, int index)
		{
			A(item);
		}

		public override int D()
		{
			return (page.A() != null) ? 1 : 0;
		}

		public override OI E(int index)
		{
			return page.A();
		}

		public override void M(RI visitor)
		{
			page.nl = visitor;
			base.M(visitor);
		}
	}
}
