/*
 * Color gradient stored as parallel lists of colors and positions, kept in ascending position
 * order on insert. A(float) finds the two stops around a position and blends them with NF.A by the
 * position's fraction between them.
 */
using System.Collections.Generic;

namespace A
{
	public sealed class RF
	{
		private IList<NF> colors = new List<NF>();
		private IList<float> positions = new List<float>();
		public RF()
		{
		}
		public void A(NF color, float position)
		{
			float clamped = RE.N(0f, 1f, position);
			// A stop equal to the current last position goes after it. Example: with stops [0,
			// 0.5, 1], adding 0.7 makes FindUpperIndex return 2, giving [0, 0.5, 0.7, 1].
			if (positions.Count == 0 || clamped < positions[0])
			{
				Insert(color, clamped, 0);
			}
			else if (clamped >= positions[positions.Count - 1])
			{
				Insert(color, clamped, positions.Count);
			}
			else
			{
				Insert(color, clamped, FindUpperIndex(clamped));
			}
		}
		public NF A(float position)
		{
			// An empty gradient throws ArgumentOutOfRangeException here. Positions beyond the last
			// stop return the last color.
			if (position > positions[positions.Count - 1])
			{
				return colors[positions.Count - 1];
			}
			int upper = FindUpperIndex(position);
			int lower = RE.A(0, upper - 1);
			float lowerPosition = positions[lower];
			float upperPosition = positions[upper];
			// Example: with stops at 0 and 1 and position 0.25, upper is 1. With lower at index 0,
			// the fraction is 0.25.
			float fraction = (position - lowerPosition) / (upperPosition - lowerPosition);
			return NF.A(colors[lower], colors[upper], fraction);
		}
		private int FindUpperIndex(float position)
		{
			// Scans from the end and returns the first index whose predecessor lies strictly below
			// the position. It returns 0 when the position is at or below the first stop.
			for (int index = positions.Count - 1; index > 0; index--)
			{
				if (position > positions[index - 1])
				{
					return index;
				}
			}
			return 0;
		}
		private void Insert(NF color, float position, int index)
		{
			colors.Insert(index, color);
			positions.Insert(index, position);
		}
	}
}
