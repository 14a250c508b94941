/*
 * One parameterless void method, Q.
 */
namespace A
{
	public interface UDB
	{
		void Q();
	}
}
