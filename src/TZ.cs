/*
 * A returns an AG.
 */
namespace A
{
	public interface TZ
	{
		AG A();
	}
}
