/*
 * A and B each take a message string, and C takes a flag plus an integer.
 */
namespace A
{
	public interface EE
	{
		void A(string message);
		void B(string message);
		void C(bool flag, int value);
	}
}
