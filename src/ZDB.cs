/*
 * Two parameterless void methods, LH and MH.
 */
namespace A
{
	public interface ZDB
	{
		void LH();
		void MH();
	}
}
