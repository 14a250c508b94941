/*
 * Extends VD with three boolean queries, two methods taking an ABB, and SE returning a string.
 */
namespace A
{
	public interface EBB : VD
	{
		bool OE();
		bool PE();
		bool QE();
		void RE(ABB item);
		void Z(ABB item);
		string SE();
	}
}
