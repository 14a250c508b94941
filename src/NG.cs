/*
 * Screen configuration whose ToString gives the lowercased resolution name, plus "_hr" when ki is
 * true. Example: HD with ki true prints "hd_hr".
 */
namespace A
{
	public sealed class NG
	{
		public enum UIResolution
		{
			LD,
			HD
		}
		public readonly NG.UIResolution A;
		public readonly bool ki;
		public NG(NG.UIResolution resolution, bool highResolution)
		{
			A = resolution;
			ki = highResolution;
		}
		public override string ToString()
		{
			string text = A.ToString().ToLower();
			if (ki)
			{
				text += "_hr";
			}
			return text;
		}
	}
}
