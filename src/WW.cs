/*
 * A three-member enum; by default A is 0, B is 1 and C is 2.
 */
namespace A
{
	public enum WW
	{
		A,
		B,
		C
	}
}
