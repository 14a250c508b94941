/*
 * Two A overloads: one takes a System.Type and returns object, and the generic one returns T.
 */
namespace A
{
	public interface FJB
	{
		object A(System.Type type);
		T A<T>();
	}
}
