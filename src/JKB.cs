/*
 * An internal contract: A and B return strings, and C takes a string.
 */
namespace A
{
	internal interface JKB
	{
		string A();
		string B();
		void C(string value);
	}
}
