/*
 * Placeholder regions are built once as static fields when the type initializes. EF(string) then
 * creates an instance whose constructor indexes those regions, plus five more, by name. INSTANCE
 * stays null until EF(string) runs, while the static accessors work without it. B strips a path
 * down to its last segment, looks the name up and logs a miss instead of throwing.
 */
using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// The atlas profile under the XL key XOB.A(10382), on ZL's pattern: EF(mode) sets INSTANCE, A() is
	/// the key and B(name) finds a region by name. The atlas's regions are not in the sources, so every
	/// region is a blank placeholder (1×1 pixel, the whole texture, as ZL.KF), the same for both UI
	/// resolutions. Each static accessor returns its own placeholder, named after the accessor. B also
	/// knows the sprite names that the code sets through BL.WJ.
	/// </summary>
	public sealed class CM : II
	{
		/// <summary>
		/// Null until the first EF(string) call; A and B need an instance, but the static accessors
		/// do not.
		/// </summary>
		private static CM instance;
		/// <summary>
		/// The private setter leaves EF(string) as the only writer; each call swaps in a fresh
		/// instance, but the static regions that instance indexes are the same objects as before.
		/// </summary>
		public static CM INSTANCE
		{
			get
			{
				return instance;
			}
			private set
			{
				instance = value;
			}
		}

		/// <summary>
		/// Static readonly fields are created once at type initialization, before any constructor
		/// runs, so every instance and accessor shares them; the constructor later keys each one by
		/// its A.
		/// </summary>
		private static readonly global::A.WI regionAG = Blank("CM.AG");
		private static readonly global::A.WI regionCG = Blank("CM.CG");
		private static readonly global::A.WI regionCI = Blank("CM.CI");
		private static readonly global::A.WI regionCJ = Blank("CM.CJ");
		private static readonly global::A.WI regionDG = Blank("CM.DG");
		private static readonly global::A.WI regionDJ = Blank("CM.DJ");
		private static readonly global::A.WI regionEF = Blank("CM.EF");
		private static readonly global::A.WI regionEI = Blank("CM.EI");
		private static readonly global::A.WI regionEJ = Blank("CM.EJ");
		private static readonly global::A.WI regionFF = Blank("CM.FF");
		private static readonly global::A.WI regionFI = Blank("CM.FI");
		private static readonly global::A.WI regionFJ = Blank("CM.FJ");
		private static readonly global::A.WI regionGF = Blank("CM.GF");
		private static readonly global::A.WI regionGI = Blank("CM.GI");
		private static readonly global::A.WI regionHF = Blank("CM.HF");
		private static readonly global::A.WI regionHJ = Blank("CM.HJ");
		private static readonly global::A.WI regionIF = Blank("CM.IF");
		private static readonly global::A.WI regionJF = Blank("CM.JF");
		private static readonly global::A.WI regionKF = Blank("CM.KF");
		private static readonly global::A.WI regionKI = Blank("CM.KI");
		private static readonly global::A.WI regionKJ = Blank("CM.KJ");
		private static readonly global::A.WI regionLF = Blank("CM.LF");
		private static readonly global::A.WI regionLI = Blank("CM.LI");
		private static readonly global::A.WI regionLJ = Blank("CM.LJ");
		private static readonly global::A.WI regionMF = Blank("CM.MF");
		private static readonly global::A.WI regionMJ = Blank("CM.MJ");
		private static readonly global::A.WI regionNF = Blank("CM.NF");
		private static readonly global::A.WI regionNI = Blank("CM.NI");
		private static readonly global::A.WI regionNJ = Blank("CM.NJ");
		private static readonly global::A.WI regionOJ = Blank("CM.OJ");
		private static readonly global::A.WI regionPJ = Blank("CM.PJ");
		private static readonly global::A.WI regionQI = Blank("CM.QI");
		private static readonly global::A.WI regionQJ = Blank("CM.QJ");
		private static readonly global::A.WI regionRF = Blank("CM.RF");
		private static readonly global::A.WI regionSF = Blank("CM.SF");
		private static readonly global::A.WI regionSI = Blank("CM.SI");
		private static readonly global::A.WI regionUF = Blank("CM.UF");
		private static readonly global::A.WI regionUI = Blank("CM.UI");
		private static readonly global::A.WI regionVI = Blank("CM.VI");
		private static readonly global::A.WI regionWF = Blank("CM.WF");
		private static readonly global::A.WI regionWI = Blank("CM.WI");
		private static readonly global::A.WI regionXF = Blank("CM.XF");
		private static readonly global::A.WI regionXI = Blank("CM.XI");
		private static readonly global::A.WI regionYF = Blank("CM.YF");
		private static readonly global::A.WI regionYI = Blank("CM.YI");
		/// <summary>
		/// Forty-six regions in all; each needs both a matching accessor and an Add line in the
		/// constructor to be reachable by accessor and by name.
		/// </summary>
		private static readonly global::A.WI regionZF = Blank("CM.ZF");

		/// <summary>
		/// Per-instance index from name to region, filled only by the constructor; B only reads it.
		/// </summary>
		private Dictionary<string, global::A.WI> regionsByName = new Dictionary<string, global::A.WI>();

		/// <summary>
		/// Dictionary.Add throws ArgumentException on a repeated key, so every name here (the 46
		/// static ones and the five extra) must be distinct, or construction and EF(string) fail.
		/// </summary>
		private CM()
		{
			// Each key is taken from the region's own A, so changing the string in a region's
			// Blank call changes its lookup key too.
			regionsByName.Add(regionAG.A, regionAG);
			regionsByName.Add(regionCG.A, regionCG);
			regionsByName.Add(regionCI.A, regionCI);
			regionsByName.Add(regionCJ.A, regionCJ);
			regionsByName.Add(regionDG.A, regionDG);
			regionsByName.Add(regionDJ.A, regionDJ);
			regionsByName.Add(regionEF.A, regionEF);
			regionsByName.Add(regionEI.A, regionEI);
			regionsByName.Add(regionEJ.A, regionEJ);
			regionsByName.Add(regionFF.A, regionFF);
			regionsByName.Add(regionFI.A, regionFI);
			regionsByName.Add(regionFJ.A, regionFJ);
			regionsByName.Add(regionGF.A, regionGF);
			regionsByName.Add(regionGI.A, regionGI);
			regionsByName.Add(regionHF.A, regionHF);
			regionsByName.Add(regionHJ.A, regionHJ);
			regionsByName.Add(regionIF.A, regionIF);
			regionsByName.Add(regionJF.A, regionJF);
			regionsByName.Add(regionKF.A, regionKF);
			regionsByName.Add(regionKI.A, regionKI);
			regionsByName.Add(regionKJ.A, regionKJ);
			regionsByName.Add(regionLF.A, regionLF);
			regionsByName.Add(regionLI.A, regionLI);
			regionsByName.Add(regionLJ.A, regionLJ);
			regionsByName.Add(regionMF.A, regionMF);
			regionsByName.Add(regionMJ.A, regionMJ);
			regionsByName.Add(regionNF.A, regionNF);
			regionsByName.Add(regionNI.A, regionNI);
			regionsByName.Add(regionNJ.A, regionNJ);
			regionsByName.Add(regionOJ.A, regionOJ);
			regionsByName.Add(regionPJ.A, regionPJ);
			regionsByName.Add(regionQI.A, regionQI);
			regionsByName.Add(regionQJ.A, regionQJ);
			regionsByName.Add(regionRF.A, regionRF);
			regionsByName.Add(regionSF.A, regionSF);
			regionsByName.Add(regionSI.A, regionSI);
			regionsByName.Add(regionUF.A, regionUF);
			regionsByName.Add(regionUI.A, regionUI);
			regionsByName.Add(regionVI.A, regionVI);
			regionsByName.Add(regionWF.A, regionWF);
			regionsByName.Add(regionWI.A, regionWI);
			regionsByName.Add(regionXF.A, regionXF);
			regionsByName.Add(regionXI.A, regionXI);
			regionsByName.Add(regionYF.A, regionYF);
			regionsByName.Add(regionYI.A, regionYI);
			regionsByName.Add(regionZF.A, regionZF);
			// These five regions have no static field or accessor: they are made anew for each
			// instance and reachable only through B, under the same string used as key and as
			// Blank's argument.
			regionsByName.Add(XOB.A(19273), Blank(XOB.A(19273)));
			regionsByName.Add(XOB.A(21298), Blank(XOB.A(21298)));
			regionsByName.Add(XOB.A(21351), Blank(XOB.A(21351)));
			regionsByName.Add(XOB.A(17615), Blank(XOB.A(17615)));
			regionsByName.Add(XOB.A(17648), Blank(XOB.A(17648)));
		}

		/// <summary>
		/// Every mode gets the same placeholders.
		/// </summary>
		public static void EF(string mode)
		{
			// A second call replaces the instance and its dictionary, so the five extra regions
			// become new objects while the 46 static ones stay the same.
			INSTANCE = new CM();
		}

		/// <summary>
		/// Each accessor returns the same static object on every call and needs no instance; B
		/// finds that object under its A.
		/// </summary>
		public static global::A.WI AG()
		{
			return regionAG;
		}

		public static global::A.WI CG()
		{
			return regionCG;
		}

		public static global::A.WI CI()
		{
			return regionCI;
		}

		public static global::A.WI CJ()
		{
			return regionCJ;
		}

		public static global::A.WI DG()
		{
			return regionDG;
		}

		public static global::A.WI DJ()
		{
			return regionDJ;
		}

		/// <summary>
		/// This parameterless EF returns a region; EF(string) with a mode argument is the one that
		/// builds the instance.
		/// </summary>
		public static global::A.WI EF()
		{
			return regionEF;
		}

		public static global::A.WI EI()
		{
			return regionEI;
		}

		public static global::A.WI EJ()
		{
			return regionEJ;
		}

		public static global::A.WI FF()
		{
			return regionFF;
		}

		public static global::A.WI FI()
		{
			return regionFI;
		}

		public static global::A.WI FJ()
		{
			return regionFJ;
		}

		public static global::A.WI GF()
		{
			return regionGF;
		}

		public static global::A.WI GI()
		{
			return regionGI;
		}

		public static global::A.WI HF()
		{
			return regionHF;
		}

		public static global::A.WI HJ()
		{
			return regionHJ;
		}

		public static global::A.WI IF()
		{
			return regionIF;
		}

		public static global::A.WI JF()
		{
			return regionJF;
		}

		public static global::A.WI KF()
		{
			return regionKF;
		}

		public static global::A.WI KI()
		{
			return regionKI;
		}

		public static global::A.WI KJ()
		{
			return regionKJ;
		}

		public static global::A.WI LF()
		{
			return regionLF;
		}

		public static global::A.WI LI()
		{
			return regionLI;
		}

		public static global::A.WI LJ()
		{
			return regionLJ;
		}

		public static global::A.WI MF()
		{
			return regionMF;
		}

		public static global::A.WI MJ()
		{
			return regionMJ;
		}

		public static global::A.WI NF()
		{
			return regionNF;
		}

		public static global::A.WI NI()
		{
			return regionNI;
		}

		public static global::A.WI NJ()
		{
			return regionNJ;
		}

		public static global::A.WI OJ()
		{
			return regionOJ;
		}

		public static global::A.WI PJ()
		{
			return regionPJ;
		}

		public static global::A.WI QI()
		{
			return regionQI;
		}

		public static global::A.WI QJ()
		{
			return regionQJ;
		}

		public static global::A.WI RF()
		{
			return regionRF;
		}

		public static global::A.WI SF()
		{
			return regionSF;
		}

		public static global::A.WI SI()
		{
			return regionSI;
		}

		public static global::A.WI UF()
		{
			return regionUF;
		}

		public static global::A.WI UI()
		{
			return regionUI;
		}

		public static global::A.WI VI()
		{
			return regionVI;
		}

		public static global::A.WI WF()
		{
			return regionWF;
		}

		public static global::A.WI WI()
		{
			return regionWI;
		}

		public static global::A.WI XF()
		{
			return regionXF;
		}

		public static global::A.WI XI()
		{
			return regionXI;
		}

		public static global::A.WI YF()
		{
			return regionYF;
		}

		public static global::A.WI YI()
		{
			return regionYI;
		}

		public static global::A.WI ZF()
		{
			return regionZF;
		}

		/// <summary>
		/// Every call builds a new WI with its own new AG at 1 by 1, so two blanks with equal names
		/// are never the same object.
		/// </summary>
		private static global::A.WI Blank(string name)
		{
			return new global::A.WI(name, new global::A.AG(), 1, 1, false);
		}

		/// <summary>
		/// Returns the atlas key from XOB.A on every call; it reads no instance state.
		/// </summary>
		public string A()
		{
			return XOB.A(10382);
		}

		/// <summary>
		/// As in AM: for a path only the part after the last separator is the key, and a missing
		/// name is logged and gives default(WI).
		/// </summary>
		public global::A.WI B(string name)
		{
			// name must not be null: Contains on a null string throws NullReferenceException
			// before any lookup.
			if (name.Contains(XOB.A(3489)))
			{
				// Keeps what follows the last separator: for a name of the form a, separator, b,
				// separator, CM.AG, the key becomes CM.AG; a trailing separator leaves an empty
				// key, which then misses.
				name = name.Substring(name.LastIndexOf(XOB.A(3489)) + 1);
			}
			global::A.WI result;
			// The default string comparer is ordinal and case-sensitive, so only an exact match of
			// the stripped name hits.
			if (!regionsByName.TryGetValue(name, out result))
			{
				// The log gets the stripped name, not the path the caller passed.
				ME.A(typeof(CM)).D(XOB.A(10511) + name);
				// A miss never throws; callers receive default(WI) and must handle it themselves.
				return default(global::A.WI);
			}
			// For the 46 static names this is the same region the matching accessor returns.
			return result;
		}
	}
}
