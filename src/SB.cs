/*
 * Eight parameterless methods, A through H, returning a bool, byte, short, int, long, float,
 * double and string in that order.
 */
namespace A
{
	public interface SB
	{
		bool A();
		byte B();
		short C();
		int D();
		long E();
		float F();
		double G();
		string H();
	}
}
