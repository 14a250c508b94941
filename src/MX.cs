/*
 * An internal contract with two parameterless void methods, Z and O.
 */
namespace A
{
	internal interface MX
	{
		void Z();
		void O();
	}
}
