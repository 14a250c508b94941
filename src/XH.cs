/*
 * Extends VD; TC accepts a QH item, and GB takes nothing.
 */
namespace A
{
	public interface XH : VD
	{
		void TC(QH item);
		void GB();
	}
}
