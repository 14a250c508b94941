/*
 * Extends TG and MGB; CJ returns a double, FJ takes an integer, EJ takes an RJB listener, and DJ
 * takes an HGB source.
 */
namespace A
{
	public interface SJB : TG, MGB
	{
		double CJ();
		void FJ(int value);
		void EJ(RJB listener);
		void DJ(HGB source);
	}
}
