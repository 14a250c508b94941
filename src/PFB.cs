/*
 * One parameterless void method, DI.
 */
namespace A
{
	public interface PFB
	{
		void DI();
	}
}
