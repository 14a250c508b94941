/*
 * II takes an MHB kind and an integer amount.
 */
namespace A
{
	public interface MGB
	{
		void II(MHB kind, int amount);
	}
}
