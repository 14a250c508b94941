using System.Collections.Generic;
namespace A
{
	public sealed class SZ
	{
		public readonly F auu;
		public readonly F B;
		public readonly F C;
		public readonly float auv;
		public SZ (F w, F x, F y, float z)
		{
			this.auu = w;
			this.B = x;
			this.C = y;
			this.auv = z;
		}
		public static List<SZ> A (F w, float x)
		{
			List<SZ> list = new List<SZ> ();
			// Cells are laid out row by row from the top of the texture, each w wide and tall in
			// texture units. For example, 0.25 by 0.5 gives 4 times 2 frames.
			// A small margin keeps the last column and row where the sums below round above them.
			float num = 1f - w.at + 0.0001f;
			float num2 = 1f - w.au + 0.0001f;
			float num3 = 0f;
			while (num3 <= num2) {
				float num4 = 0f;
				while (num4 <= num) {
					// The V value is flipped so that row 0 is the top of the texture.
					list.Add (new SZ (F.A (), new F (num4, 1f - num3 - w.au), w, x));
					num4 += w.at;
				}
				num3 += w.au;
			}
			return list;
		}
	}
}
