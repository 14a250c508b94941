/*
 * An internal contract with three parameterless void methods: P, Q and O.
 */
namespace A
{
	internal interface ND
	{
		void P();
		void Q();
		void O();
	}
}
