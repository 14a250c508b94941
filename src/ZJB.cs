/*
 * HJ accepts a single boolean.
 */
namespace A
{
	public interface ZJB
	{
		void HJ(bool value);
	}
}
