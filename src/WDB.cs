/*
 * Two parameterless void methods, FH and GH.
 */
namespace A
{
	public interface WDB
	{
		void FH();
		void GH();
	}
}
