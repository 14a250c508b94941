/*
 * A single method A that accepts a JE item.
 */
namespace A
{
	public interface GE
	{
		void A(JE item);
	}
}
