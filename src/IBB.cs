namespace A
{
	/// <summary>
	/// A label with a gauge: the text (A) at a font size (B) in a colour with an outline, and a
	/// gauge of D out of the full value C, drawn in colour E.
	/// </summary>
	public sealed class IBB : AL
	{
		[ConvertableClass]
		private string A;

		[ConvertableClass]
		private int B;

		[ConvertableClass]
		private int C;

		[ConvertableClass]
		private float D;

		[ConvertableClass]
		private NF E;

		[ConvertableClass]
		private NF color;

		[ConvertableClass]
		private NF outline;

		public IBB()
		{
		}

		public IBB(string text, int size, NF color, NF outline)
		{
			A = text;
			B = size;
			this.color = color;
			this.outline = outline;
		}

		/// <summary>
		/// Shows another text.
		/// </summary>
		public void ZH(string text)
		{
			A = text;
		}

		/// <summary>
		/// Shows another text, with full the value of a full gauge.
		/// </summary>
		public void VJ(string text, int full)
		{
			A = text;
			C = full;
		}

		/// <summary>
		/// The gauge's colour.
		/// </summary>
		public void VJ(NF gaugeColor)
		{
			E = gaugeColor;
		}

		/// <summary>
		/// The gauge's value, out of the full value.
		/// </summary>
		public void VJ(float fill)
		{
			D = fill;
		}

		public void VC(YI source, MI model, NF settings, KI options)
		{
			source.A(this, model, settings, A, options);
		}

		public void YC(NI item)
		{
		}

		public FL ZC(NI item)
		{
			F size = commons.ui.visual.text.TextMeasurementFactory.VJ().A(string.Empty).VJ(A, 0, B, commons.ui.visual.TextFormattingType.NONE, null);
			return new FL(size.at, size.au);
		}

		public AL AD()
		{
			IBB copy = new IBB(A, B, color, outline);
			copy.C = C;
			copy.D = D;
			copy.E = E;
			return copy;
		}
	}
}
