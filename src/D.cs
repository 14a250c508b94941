/*
 * A generic contract extending C with C returning a T and D accepting a T.
 */
namespace A
{
	public interface D<T> : C
	{
		T C();
		void D(T value);
	}
}
