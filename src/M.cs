/*
 * A returns a float, and B accepts a float.
 */
namespace A
{
	public interface M
	{
		float A();
		void B(float value);
	}
}
