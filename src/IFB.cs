/*
 * An internal contract: AI returns a boolean, Z returns a float from a time, an MI and an NI, and
 * BI returns another IFB.
 */
namespace A
{
	internal interface IFB
	{
		bool AI();
		float Z(float time, MI context, NI provider);
		IFB BI();
	}
}
