/*
 * WH and YH each take a message, XH takes an XHB, and ZH takes two strings.
 */
namespace A
{
	public interface KIB
	{
		void WH(string message);
		void XH(XHB data);
		void YH(string message);
		void ZH(string first, string second);
	}
}
