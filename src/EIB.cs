/*
 * HH takes a message, IH and JH take nothing, and KH takes a DIB.CIB value.
 */
namespace A
{
	public interface EIB
	{
		void HH(string message);
		void IH();
		void JH();
		void KH(DIB.CIB error);
	}
}
