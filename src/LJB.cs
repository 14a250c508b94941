/*
 * Extends TG; ZI takes an FF request and an MJB listener, and AJ returns a string.
 */
namespace A
{
	public interface LJB : TG
	{
		void ZI(FF request, MJB listener);
		string AJ();
	}
}
