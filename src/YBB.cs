/*
 * A generic contract: A returns a ZBB of T, and B returns one from a given T.
 */
namespace A
{
	public interface YBB<T>
	{
		ZBB<T> A();
		ZBB<T> B(T value);
	}
}
