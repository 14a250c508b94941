/*
 * A returns an XJ for a given name, and B takes an II and returns an SF.
 */
namespace A
{
	public interface NI
	{
		XJ A(string name);
		SF B(II source);
	}
}
