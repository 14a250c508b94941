using A;

namespace commons.ui.visual.text
{
	/// <summary>
	/// A text effect in one colour, given where a text takes its outline (OW.cs).
	/// </summary>
	public sealed class GK : FK
	{
		public GK(NF color) : base(color)
		{
		}
	}
}
