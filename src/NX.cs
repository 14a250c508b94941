/*
 * An internal contract: RC takes an MX, ID takes nothing, JD returns a List of JX, and KD returns
 * a BG.
 */
using System.Collections.Generic;
namespace A
{
	internal interface NX
	{
		void RC(MX item);
		void ID();
		List<JX> JD();
		BG KD();
	}
}
