/*
 * Builds a node transform from looping rotation and offset tracks: with duration 2, time 5 samples
 * at 1.
 */
namespace A
{
	public sealed class KZ
	{
		private float duration;
		private BF rotations;
		private DF offsets;
		public KZ (float w, BF x, DF y)
		{
			this.duration = w;
			this.rotations = x;
			this.offsets = y;
		}
		public B A (float w)
		{
			w %= this.duration;
			E rotation = this.rotations.A (w);
			G offset = this.offsets.A (w);
			B b = B.C (B.A (rotation));
			b.F (offset);
			return b;
		}
	}
}
