/*
 * A generic contract: A returns a T, B takes another FCB of T and returns one, and C takes another
 * FCB of T.
 */
namespace A
{
	public interface FCB<T>
	{
		T A();
		FCB<T> B(FCB<T> other);
		void C(FCB<T> other);
	}
}
