/*
 * ZB and AC each return an SF from a source and a BG loader; BC takes a name, and CC takes
 * nothing.
 */
namespace A
{
	public interface TF
	{
		SF ZB(LG source, BG loader);
		SF AC(VF source, BG loader);
		void BC(string name);
		void CC();
	}
}
