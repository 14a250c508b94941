/*
 * GB takes two strings and an integer, IJ takes nothing, JJ returns a string, KJ and LJ return
 * booleans, and MJ returns an integer.
 */
namespace A
{
	public interface VKB
	{
		void GB(string first, string second, int value);
		void IJ();
		string JJ();
		bool KJ();
		bool LJ();
		int MJ();
	}
}
