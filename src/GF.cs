/*
 * A single method A that takes an FF request together with an HF handler.
 */
namespace A
{
	public interface GF
	{
		void A(FF request, HF handler);
	}
}
