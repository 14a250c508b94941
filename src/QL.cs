/*
 * Generic over a reference type T, so T can't be a struct; A returns a boolean and B returns a T.
 */
namespace A
{
	public interface QL<T> where T : class
	{
		bool A();
		T B();
	}
}
