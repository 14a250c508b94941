/*
 * ND accepts a VFB item.
 */
namespace A
{
	public interface WFB
	{
		void ND(VFB item);
	}
}
