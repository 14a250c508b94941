/*
 * IE returns a TZ for a given name, and JE returns a UZ.
 */
namespace A
{
	public interface FAB
	{
		TZ IE(string name);
		UZ JE();
	}
}
