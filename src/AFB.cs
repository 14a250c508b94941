using System.Collections.Generic;
namespace A
{
	/// <summary>
	/// The catalog service: the items of the catalog file, and each item by its key.
	/// </summary>
	public sealed class AFB : TG
	{
		private THB catalog;

		public AFB(THB catalog)
		{
			this.catalog = catalog;
		}

		public List<DGB> A()
		{
			return this.catalog.bpx;
		}

		/// <summary>
		/// Null when no item has the key.
		/// </summary>
		public DGB A(string key)
		{
			return this.catalog.bpx.Find((DGB item) => item.A == key);
		}
	}
}
