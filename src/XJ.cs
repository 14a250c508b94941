using commons.ui.visual;
using UnityEngine;

namespace A
{
	/// <summary>
	/// A texture, named by its path (A): B loads the file's bytes into the engine texture that C
	/// gives. A font's texture also measures texts. Every glyph has the same advance, half the
	/// font size, and a line is the font size high, both times the UI scale I.bx.
	/// </summary>
	public sealed class XJ
	{
		public readonly string A;

		private Texture2D texture = new Texture2D(1, 1);

		public XJ(string path)
		{
			A = path;
			texture.name = path;
		}

		/// <summary>
		/// Loads the image from the file's bytes; bytes that are no image leave it 1×1.
		/// </summary>
		public void B(byte[] data)
		{
			texture.LoadImage(data);
		}

		public Texture2D C()
		{
			return texture;
		}

		/// <summary>
		/// The size of text at the font size given. Lines end at '\n'; with BREAK_LINES and a
		/// maxWidth above 0 a line longer than maxWidth wraps onto further lines.
		/// </summary>
		public F VJ(string text, int maxWidth, int size, TextFormattingType formatting, MI area)
		{
			float advance = size * 0.5f * I.bx;
			float lineHeight = size * I.bx;
			bool wrap = formatting == TextFormattingType.BREAK_LINES && maxWidth > 0;
			int perLine = wrap ? System.Math.Max(1, (int)(maxWidth / advance)) : int.MaxValue;
			float width = 0f;
			int lines = 0;
			foreach (string line in text.Split('\n'))
			{
				int length = line.Length;
				int rows = 1;
				if (length > perLine)
				{
					rows = (length + perLine - 1) / perLine;
					length = perLine;
				}
				width = System.Math.Max(width, length * advance);
				lines += rows;
			}
			return new F(width, lines * lineHeight);
		}
	}
}
