/*
 * C and D each return a G, A takes nothing, and B takes a BI target.
 */
namespace A
{
	public interface IAB
	{
		G C();
		G D();
		void A();
		void B(BI target);
	}
}
