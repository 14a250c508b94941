/*
 * A single method A that accepts an SI item.
 */
namespace A
{
	public interface OK
	{
		void A(SI item);
	}
}
