/*
 * One parameterless void method, CD.
 */
namespace A
{
	public interface TX
	{
		void CD();
	}
}
