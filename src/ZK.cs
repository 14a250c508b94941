using commons.ui.visual;
using commons.ui.visual.text;

namespace A
{
	/// <summary>
	/// A text: DI is the font id, XJ the font size, EB how lines are formed, height the height of
	/// one line (the font size times I.bx). Its natural size is the measured text.
	/// </summary>
	public sealed class ZK : AL
	{
		[ConvertableClass]
		public string text;

		[ConvertableClass]
		public EK align;

		[ConvertableClass]
		public string DI;

		[ConvertableClass]
		public int XJ;

		public FK outline;

		[ConvertableClass]
		public TextFormattingType EB;

		[ConvertableClass]
		public float height;

		public ZK()
		{
		}

		public ZK(string text, EK align, string font, int size, FK outline, TextFormattingType formatting)
		{
			this.text = text;
			this.align = align;
			DI = font;
			XJ = size;
			this.outline = outline;
			EB = formatting;
			height = size * I.bx;
		}

		public void VC(YI source, MI model, NF settings, KI options)
		{
			source.A(this, model, settings, text, options);
		}

		public void YC(NI item)
		{
		}

		public FL ZC(NI item)
		{
			F size = TextMeasurementFactory.VJ().A(DI).VJ(text, 0, XJ, EB, null);
			return new FL(size.at, size.au);
		}

		public AL AD()
		{
			return new ZK(text, align, DI, XJ, outline, EB);
		}
	}
}
