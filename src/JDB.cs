/*
 * One parameterless void method, BG.
 */
namespace A
{
	public interface JDB
	{
		void BG();
	}
}
