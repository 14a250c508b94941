/*
 * EC returns a string, FC a GG and GC a BG; HC takes nothing, and BC takes a name.
 */
namespace A
{
	public interface MG
	{
		string EC();
		GG FC();
		BG GC();
		void HC();
		void BC(string name);
	}
}
