/*
 * Holds the single active region provider in a static field chosen by EF(string), and exposes
 * static accessors that forward to that provider's protected region getters.
 */
using UnityEngine;
using A;

namespace A
{
	public abstract class ZL : II
	{
		/// <summary>
		/// Null until EF(string) runs, so EF() through JF() throw NullReferenceException if called
		/// earlier.
		/// </summary>
		private static ZL instance;
		public static ZL INSTANCE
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

		public static void EF(string mode)
		{
			// Any other mode, including null, falls through to BM.
			if (XOB.A(10491).Equals(mode))
			{
				INSTANCE = new AM();
				return;
			}
			INSTANCE = new BM();
		}

		public static WI EF()
		{
			return INSTANCE.C();
		}

		public static WI FF()
		{
			return INSTANCE.D();
		}

		public static WI GF()
		{
			return INSTANCE.E();
		}

		public static WI HF()
		{
			return INSTANCE.F();
		}

		public static WI IF()
		{
			return INSTANCE.G();
		}

		public static WI JF()
		{
			return INSTANCE.H();
		}

		public static WI KF()
		{
			// Builds a new 1x1 region with a default AG on each call, independent of INSTANCE.
			return new WI(XOB.A(10496), new AG(), 1, 1, false);
		}

		protected abstract WI C();

		protected abstract WI D();

		protected abstract WI E();

		protected abstract WI F();

		protected abstract WI G();

		protected abstract WI H();

		public abstract string A();

		public abstract WI B(string name);
	}
}
