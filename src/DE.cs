/*
 * Contract CompassInput implements: two ZE readings, A and B, and flag C.
 */
namespace A
{
	public interface DE
	{
		ZE A();

		ZE B();

		bool C();
	}
}
