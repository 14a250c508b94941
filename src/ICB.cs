/*
 * TF takes two integers, WF takes one, and UF and VF take nothing.
 */
namespace A
{
	public interface ICB
	{
		void TF(int first, int second);
		void UF();
		void VF();
		void WF(int value);
	}
}
