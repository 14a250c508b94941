/*
 * An internal contract: X returns a string and VC takes two integers.
 */
namespace A
{
	internal interface HKB
	{
		string X();
		void VC(int first, int second);
	}
}
