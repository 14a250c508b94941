using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// The UI draw target of one frame. Nothing is really drawn: each visual records what it
	/// would draw (its visual, rectangle, colour, the sprite or text, and the clip).
	/// </summary>
	public sealed class YI
	{
		/// <summary>
		/// One recorded draw.
		/// </summary>
		public sealed class Draw
		{
			public AL A;

			public MI B;

			public NF C;

			public string D;

			public MI E;
		}

		public readonly List<YI.Draw> C = new List<YI.Draw>();

		/// <summary>
		/// Records a draw of visual over area with colour; what names the sprite or the text.
		/// </summary>
		public void A(AL visual, MI area, NF color, string what, KI options)
		{
			YI.Draw entry = new YI.Draw();
			entry.A = visual;
			entry.B = area;
			entry.C = color;
			entry.D = what;
			entry.E = (options != null) ? options.A : null;
			C.Add(entry);
		}

		/// <summary>
		/// Forgets the draws of the previous frame.
		/// </summary>
		public void B()
		{
			C.Clear();
		}
	}
}
