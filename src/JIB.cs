/*
 * Extends TG; KI takes nothing, LI takes text, MI returns a boolean, and JI takes a KIB listener.
 */
namespace A
{
	public interface JIB : TG
	{
		void KI();
		void LI(string text);
		bool MI();
		void JI(KIB listener);
	}
}
