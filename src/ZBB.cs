/*
 * A generic contract: B returns a T, and A takes a T, with an overload that also takes a count.
 */
namespace A
{
	public interface ZBB<T>
	{
		T B();
		void A(T value);
		void A(T value, int count);
	}
}
