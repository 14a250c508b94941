/*
 * A returns a TZ array, and B returns an SF.
 */
namespace A
{
	public interface UZ
	{
		TZ[] A();
		SF B();
	}
}
