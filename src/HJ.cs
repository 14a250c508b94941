/*
 * A returns a string, and B returns an IJ built from an MI, two integers and an NI.
 */
namespace A
{
	public interface HJ
	{
		string A();
		IJ B(MI context, int first, NI provider, int second);
	}
}
