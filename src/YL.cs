/*
 * Defines four EI entries, each a name with two integer sizes, and A registers them with GI in
 * declaration order.
 */
using UnityEngine;
using A;

namespace A
{
	public static class YL
	{
		public static readonly EI tz = new EI(XOB.A(10461), 480, 360);
		public static readonly EI B = new EI(XOB.A(10468), 480, 320);
		public static readonly EI C = new EI(XOB.A(10475), 533, 320);
		public static readonly EI D = new EI(XOB.A(10482), 568, 320);

		public static void A()
		{
			GI.A(tz);
			GI.A(B);
			GI.A(C);
			GI.A(D);
		}
	}
}
