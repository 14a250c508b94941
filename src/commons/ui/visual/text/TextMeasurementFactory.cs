using System.Collections.Generic;
using A;

namespace commons.ui.visual.text
{
	/// <summary>
	/// Hands out the text measurer of a font: VJ() is the one factory, A(font) the font's XJ, made
	/// once per font id.
	/// </summary>
	public sealed class TextMeasurementFactory
	{
		private static readonly TextMeasurementFactory instance = new TextMeasurementFactory();

		private Dictionary<string, XJ> fonts = new Dictionary<string, XJ>();

		public static TextMeasurementFactory VJ()
		{
			return instance;
		}

		public XJ A(string fontId)
		{
			XJ font;
			if (!fonts.TryGetValue(fontId, out font))
			{
				font = new XJ(fontId);
				fonts.Add(fontId, font);
			}
			return font;
		}
	}
}
