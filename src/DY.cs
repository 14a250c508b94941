/*
 * Twelve void members: QD takes text, RD takes a float, and the other ten take no arguments.
 */
namespace A
{
	public interface DY
	{
		void OD();
		void PD();
		void QD(string text);
		void RD(float value);
		void SD();
		void TD();
		void UD();
		void VD();
		void WD();
		void XD();
		void YD();
		void ZD();
	}
}
