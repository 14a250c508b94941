/*
 * One parameterless void method, GB.
 */
namespace A
{
	public interface IF
	{
		void GB();
	}
}
