/*
 * Holds six fixed WI regions, each an AG of four fractions with two integer sizes, that ZL.EF
 * installs when its mode string matches. The static fields are shared by every instance; the
 * constructor indexes them by name so B can resolve a string, while C through H return each region
 * directly.
 */
using System.Collections.Generic;
using UnityEngine;
using A;

namespace A
{
	public sealed class AM : ZL
	{
		private static readonly WI topLeftRegion = new WI(XOB.A(10572), new AG(0f, 0.59300184f, 0.5f, 1.0644567f), 512, 442, false);
		private static readonly WI bottomRegion = new WI(XOB.A(10615), new AG(0f, 0f, 1f, 0.4714549f), 1024, 350, false);
		private static readonly WI topRightRegion = new WI(XOB.A(10672), new AG(0.5f, 0.59300184f, 1f, 1.0644567f), 512, 348, false);
		private static readonly WI middleRegion = new WI(XOB.A(10691), new AG(0f, 0.3222836f, 1f, 0.7937385f), 1024, 294, false);
		private static readonly WI squareIconRegion = new WI(XOB.A(10724), new AG(0.5527344f, 0.9134438f, 0.59472656f, 0.9530387f), 43, 43, false);
		private static readonly WI wideIconRegion = new WI(XOB.A(10733), new AG(0.5f, 0.9134438f, 0.5527344f, 0.9530387f), 54, 43, false);

		/// <summary>
		/// Keyed by each region's A value; Add throws if two regions share a name, so the six names
		/// must stay distinct.
		/// </summary>
		private Dictionary<string, WI> regionsByName = new Dictionary<string, WI>();

		internal AM()
		{
			this.regionsByName.Add(AM.topLeftRegion.A, AM.topLeftRegion);
			this.regionsByName.Add(AM.bottomRegion.A, AM.bottomRegion);
			this.regionsByName.Add(AM.topRightRegion.A, AM.topRightRegion);
			this.regionsByName.Add(AM.middleRegion.A, AM.middleRegion);
			this.regionsByName.Add(AM.squareIconRegion.A, AM.squareIconRegion);
			this.regionsByName.Add(AM.wideIconRegion.A, AM.wideIconRegion);
		}

		protected override WI C()
		{
			return AM.topLeftRegion;
		}

		protected override WI D()
		{
			return AM.bottomRegion;
		}

		protected override WI E()
		{
			return AM.topRightRegion;
		}

		protected override WI F()
		{
			return AM.middleRegion;
		}

		protected override WI G()
		{
			return AM.squareIconRegion;
		}

		protected override WI H()
		{
			return AM.wideIconRegion;
		}

		public override WI B(string name)
		{
			// A name containing the separator is cut to the text starting one character past its
			// last occurrence, and only that remainder is looked up.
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
