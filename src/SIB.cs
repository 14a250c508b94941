/*
 * Extends TG; PI takes nothing, QI returns a WGB, RI returns a boolean, and SI and TI take a WGB.
 */
namespace A
{
	public interface SIB : TG
	{
		void PI();
		WGB QI();
		bool RI();
		void SI(WGB message);
		void TI(WGB message);
	}
}
