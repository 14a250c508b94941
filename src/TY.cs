/*
 * BE returns a float, and CE returns a boolean from three floats, a JY and an SY.
 */
namespace A
{
	public interface TY
	{
		float BE();
		bool CE(float first, float second, float third, JY source, SY listener);
	}
}
