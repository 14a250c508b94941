/*
 * Eight void methods taking a bool, byte, short, int, long, float, double and string, in the same
 * order as SB's A through H.
 */
namespace A
{
	public interface TB
	{
		void A(bool value);
		void B(byte value);
		void C(short value);
		void D(int value);
		void E(long value);
		void F(float value);
		void G(double value);
		void H(string value);
	}
}
