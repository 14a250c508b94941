/*
 * Two parameterless void methods, RH and SH.
 */
namespace A
{
	public interface FEB
	{
		void RH();
		void SH();
	}
}
