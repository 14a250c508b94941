/*
 * One parameterless void method, CI.
 */
namespace A
{
	public interface NFB
	{
		void CI();
	}
}
