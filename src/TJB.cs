/*
 * Extends K with GJ, which returns a UJB.
 */
namespace A
{
	public interface TJB : K
	{
		UJB GJ();
	}
}
