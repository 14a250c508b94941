/*
 * B returns a boolean from three floats, and A returns a string.
 */
namespace A
{
	public interface WY
	{
		bool B(float first, float second, float third);
		string A();
	}
}
