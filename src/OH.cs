/*
 * An NH extension whose T must implement MH; RC takes a T and SC returns one.
 */
namespace A
{
	public interface OH<T> : NH where T : MH
	{
		void RC(T item);
		T SC();
	}
}
