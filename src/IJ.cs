/*
 * A and B take an OI and return an F and an FL respectively; C takes nothing and D returns a
 * boolean.
 */
namespace A
{
	public interface IJ
	{
		F A(OI item);
		FL B(OI item);
		void C();
		bool D();
	}
}
