/*
 * Extends VD; W takes nothing, X returns a string, and Y returns a float.
 */
namespace A
{
	public interface QH : VD
	{
		void W();
		string X();
		float Y();
	}
}
