/*
 * Three parameterless void methods, plus AG, which takes a boolean.
 */
namespace A
{
	public interface LCB
	{
		void XF();
		void YF();
		void ZF();
		void AG(bool value);
	}
}
