/*
 * A five-member enum; by default A is 0, up to E at 4.
 */
namespace A
{
	public enum YD
	{
		A,
		B,
		C,
		D,
		E
	}
}
