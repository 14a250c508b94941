/*
 * Extends TG; MC takes a text string.
 */
namespace A
{
	public interface VG : TG
	{
		void MC(string text);
	}
}
