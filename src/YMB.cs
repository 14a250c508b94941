/*
 * N accepts a message string.
 */
namespace A
{
	public interface YMB
	{
		void N(string message);
	}
}
