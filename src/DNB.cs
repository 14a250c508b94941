/*
 * A two-member enum; by default A is 0 and B is 1.
 */
namespace A
{
	public enum DNB
	{
		A,
		B
	}
}
