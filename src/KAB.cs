/*
 * KE takes an FY, LE takes two G values, Z takes a BI and an LF, and YB takes nothing.
 */
namespace A
{
	public interface KAB
	{
		void KE(FY source);
		void LE(G first, G second);
		void Z(BI target, LF layer);
		void YB();
	}
}
