namespace A
{
	/// <summary>
	/// Where a text sits in its rectangle, across and down.
	/// </summary>
	public sealed class EK
	{
		public enum HorizontalAlign
		{
			HCENTER,
			LEFT,
			RIGHT
		}

		public enum VerticalAlign
		{
			VCENTER,
			TOP,
			BOTTOM
		}

		public EK.HorizontalAlign horizontalAlign;

		public EK.VerticalAlign verticalAlign;

		public EK(EK.HorizontalAlign horizontal, EK.VerticalAlign vertical)
		{
			horizontalAlign = horizontal;
			verticalAlign = vertical;
		}
	}
}
