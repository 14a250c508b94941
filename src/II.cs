/*
 * A returns a string, and B returns a WI for a given name.
 */
namespace A
{
	public interface II
	{
		string A();
		WI B(string name);
	}
}
