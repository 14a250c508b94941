using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// The atlas profile under the XL key XOB.A(10389), on ZL's pattern: EF(mode) sets INSTANCE, A() is
	/// the key and B(name) finds a region by name. The atlas's regions are not in the sources, so it holds
	/// none.
	/// </summary>
	public sealed class FM : II
	{
		private static FM instance;
		public static FM INSTANCE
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

		private Dictionary<string, global::A.WI> regionsByName = new Dictionary<string, global::A.WI>();

		private FM()
		{
		}

		/// <summary>
		/// Every mode gets the same profile.
		/// </summary>
		public static void EF(string mode)
		{
			INSTANCE = new FM();
		}

		public string A()
		{
			return XOB.A(10389);
		}

		/// <summary>
		/// As in AM: for a path only the part after the last separator is the key, and a missing
		/// name is logged and gives default(WI).
		/// </summary>
		public global::A.WI B(string name)
		{
			if (name.Contains(XOB.A(3489)))
			{
				name = name.Substring(name.LastIndexOf(XOB.A(3489)) + 1);
			}
			global::A.WI result;
			if (!regionsByName.TryGetValue(name, out result))
			{
				ME.A(typeof(FM)).D(XOB.A(10511) + name);
				return default(global::A.WI);
			}
			return result;
		}
	}
}
