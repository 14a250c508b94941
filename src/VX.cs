/*
 * A takes a TX listener, B takes a UX kind with a boolean, and C takes a BI.
 */
namespace A
{
	public interface VX
	{
		void A(TX listener);
		void B(UX kind, bool value);
		void C(BI target);
	}
}
