/*
 * Extends MH with BH, which returns a boolean.
 */
namespace A
{
	public interface PDB : MH
	{
		bool BH();
	}
}
