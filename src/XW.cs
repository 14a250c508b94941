/*
 * Extends MH with BD, which returns a WW value.
 */
namespace A
{
	public interface XW : MH
	{
		WW BD();
	}
}
