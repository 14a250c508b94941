/*
 * An internal contract whose G accepts an IZ item.
 */
namespace A
{
	internal interface PZ
	{
		void G(IZ item);
	}
}
