/*
 * Three parameterless void methods: CH, DH and EH.
 */
namespace A
{
	public interface SDB
	{
		void CH();
		void DH();
		void EH();
	}
}
