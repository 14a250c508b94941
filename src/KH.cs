/*
 * Extends TG; OC returns a JH for a given name.
 */
namespace A
{
	public interface KH : TG
	{
		JH OC(string name);
	}
}
