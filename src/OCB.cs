/*
 * Extends DY with parameterless O and I, plus Z, which takes a BI target.
 */
namespace A
{
	public interface OCB : DY
	{
		void O();
		void I();
		void Z(BI target);
	}
}
