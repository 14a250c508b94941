/*
 * SB returns another SF, TB takes an NF, UB takes a B, VB and WB return integers, XB returns a
 * string, and YB takes nothing.
 */
namespace A
{
	public interface SF
	{
		SF SB();
		void TB(NF value);
		void UB(B value);
		int VB();
		int WB();
		string XB();
		void YB();
	}
}
