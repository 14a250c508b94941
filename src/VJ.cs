/*
 * A mutable value type with seven public fields: an AG, two floats, three ints and one bool.
 */
namespace A
{
	public struct VJ
	{
		public AG A;
		public float qc;
		public float B;
		public int qd;
		public int qe;
		public int C;
		public bool qf;
	}
}
