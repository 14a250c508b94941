/*
 * One parameterless void method, TH.
 */
namespace A
{
	public interface OEB
	{
		void TH();
	}
}
