/*
 * A and B each return a G value.
 */
namespace A
{
	public interface XD
	{
		G A();
		G B();
	}
}
