/*
 * NI takes a YGB, some text and a float; OI takes an id; YH and ZH take strings.
 */
namespace A
{
	public interface NMB
	{
		void NI(YGB product, string text, float value);
		void OI(string id);
		void YH(string message);
		void ZH(string first, string second);
	}
}
