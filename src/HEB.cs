/*
 * One parameterless void method, Q.
 */
namespace A
{
	public interface HEB
	{
		void Q();
	}
}
