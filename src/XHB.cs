namespace A
{
	/// <summary>
	/// A product the store offers, with the price text and the price it gave for it.
	/// </summary>
	public sealed class XHB
	{
		public readonly YGB A;

		public readonly string B;

		public readonly float C;

		public XHB(YGB product, string priceText, float price)
		{
			this.A = product;
			this.B = priceText;
			this.C = price;
		}
	}
}
