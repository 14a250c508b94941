/*
 * HB and IB, JB and KB, LB and MB, and NB and OB each pair a result with an input of the same
 * type; PB, QB and RB follow.
 */
namespace A
{
	public interface PF
	{
		OF HB();
		void IB(OF value);
		SF JB();
		void KB(SF value);
		bool LB();
		void MB(bool value);
		bool NB();
		void OB(bool value);
		void PB();
		void QB(float value);
		void RB(string first, string second, string third);
	}
}
