/*
 * Immutable result of a BAB level load: the HY, the RAB and two model indices that are -1 when no
 * model matched.
 */
namespace A
{
	public sealed class AAB
	{
		public readonly HY A;
		public readonly RAB avh;
		public readonly int avi;
		public readonly int B;
		public AAB (HY w, RAB x, int y, int z)
		{
			this.A = w;
			this.avh = x;
			this.avi = y;
			this.B = z;
		}
	}
}
