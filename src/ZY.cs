/*
 * DE returns a float, EE and FE return booleans, and GE and YB take nothing.
 */
namespace A
{
	public interface ZY
	{
		float DE();
		bool EE();
		bool FE();
		void GE();
		void YB();
	}
}
