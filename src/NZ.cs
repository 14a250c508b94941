/*
 * A takes an integer, B returns one, and C and D take nothing.
 */
namespace A
{
	public interface NZ
	{
		void A(int value);
		int B();
		void C();
		void D();
	}
}
