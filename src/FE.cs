/*
 * Extends TG; CB takes an EE listener, two strings and an integer, and DB takes nothing.
 */
namespace A
{
	public interface FE : TG
	{
		void CB(EE listener, string first, string second, int value);
		void DB();
	}
}
