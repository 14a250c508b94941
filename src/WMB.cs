/*
 * A returns a YMB, and B returns an XMB.
 */
namespace A
{
	public interface WMB
	{
		YMB A();
		XMB B();
	}
}
