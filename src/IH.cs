/*
 * Extends TG; NC returns an HH for a given name.
 */
namespace A
{
	public interface IH : TG
	{
		HH NC(string name);
	}
}
