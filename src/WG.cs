/*
 * One parameterless void method, Z.
 */
namespace A
{
	public interface WG
	{
		void Z();
	}
}
