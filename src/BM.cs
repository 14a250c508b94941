/*
 * Mirrors AM with the same six region names in the same order, but its integer sizes are roughly
 * half of AM's (256 against 512, 22 against 43) and its fractions differ slightly. ZL.EF installs
 * it for every mode string other than the one that selects AM, null included. The constructor
 * indexes the shared static regions by name for B, while C through H return them directly.
 */
using System.Collections.Generic;
using UnityEngine;
using A;

namespace A
{
	public sealed class BM : ZL
	{
		private static readonly WI topLeftRegion = new WI(XOB.A(10572), new AG(0f, 0.5934066f, 0.5f, 1.0622711f), 256, 222, false);
		private static readonly WI bottomRegion = new WI(XOB.A(10615), new AG(0f, 0f, 1f, 0.46886447f), 512, 176, false);
		private static readonly WI topRightRegion = new WI(XOB.A(10672), new AG(0.5f, 0.5934066f, 1f, 1.0622711f), 256, 174, false);
		private static readonly WI middleRegion = new WI(XOB.A(10691), new AG(0f, 0.32234433f, 1f, 0.7912088f), 512, 148, false);
		private static readonly WI squareIconRegion = new WI(XOB.A(10724), new AG(0.5527344f, 0.9120879f, 0.5957031f, 0.95238096f), 22, 22, false);
		private static readonly WI wideIconRegion = new WI(XOB.A(10733), new AG(0.5f, 0.9120879f, 0.5527344f, 0.95238096f), 27, 22, false);

		/// <summary>
		/// Keyed by each region's A value; Add throws on a repeated name.
		/// </summary>
		private Dictionary<string, WI> regionsByName = new Dictionary<string, WI>();

		internal BM()
		{
			this.regionsByName.Add(BM.topLeftRegion.A, BM.topLeftRegion);
			this.regionsByName.Add(BM.bottomRegion.A, BM.bottomRegion);
			this.regionsByName.Add(BM.topRightRegion.A, BM.topRightRegion);
			this.regionsByName.Add(BM.middleRegion.A, BM.middleRegion);
			this.regionsByName.Add(BM.squareIconRegion.A, BM.squareIconRegion);
			this.regionsByName.Add(BM.wideIconRegion.A, BM.wideIconRegion);
		}

		protected override WI C()
		{
			return BM.topLeftRegion;
		}

		protected override WI D()
		{
			return BM.bottomRegion;
		}

		protected override WI E()
		{
			return BM.topRightRegion;
		}

		protected override WI F()
		{
			return BM.middleRegion;
		}

		protected override WI G()
		{
			return BM.squareIconRegion;
		}

		protected override WI H()
		{
			return BM.wideIconRegion;
		}

		public override WI B(string name)
		{
			// A name containing the separator is trimmed to the text from one character past its
			// last occurrence before lookup.
			if (name.Contains(XOB.A(3489)))
			{
				name = name.Substring(name.LastIndexOf(XOB.A(3489)) + 1);
			}
			WI result;
			if (!this.regionsByName.TryGetValue(name, out result))
			{
				ME.A(typeof(ZL)).D(XOB.A(10511) + name);
				return default(WI);
			}
			return result;
		}

		public override string A()
		{
			return XOB.A(7086);
		}
	}
}
