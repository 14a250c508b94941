/*
 * Extends BI; A returns a float, and B takes a float.
 */
namespace A
{
	public interface ZH : BI
	{
		float A();
		void B(float value);
	}
}
