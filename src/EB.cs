/*
 * A takes a field, a TB writer and an instance; B returns an object from an SB and a field; C
 * takes only an SB.
 */
namespace A
{
	public interface EB
	{
		void A(S field, TB writer, object instance);
		object B(SB reader, S field);
		void C(SB reader);
	}
}
