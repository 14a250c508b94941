/*
 * Three values; by default NONE is 0, BREAK_LINES is 1 and AUTO_RESIZE is 2.
 */
namespace commons.ui.visual
{
	public enum TextFormattingType
	{
		NONE,
		BREAK_LINES,
		AUTO_RESIZE
	}
}
