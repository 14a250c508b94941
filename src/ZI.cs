/*
 * A takes a time, an MI and an NI; B returns an MI; C takes an AL; D returns a ZI.
 */
namespace A
{
	public interface ZI
	{
		void A(float time, MI context, NI provider);
		MI B();
		void C(AL item);
		ZI D();
	}
}
