/*
 * A(NG) initializes seven profile types with one mode name, stores each INSTANCE in tx and B to G,
 * and then registers them by string key for A(string).
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace A
{
	public static class XL
	{
		public static II tx;

		public static II B;

		public static II C;

		public static II D;

		public static II E;

		public static II F;

		public static II G;

		private static Dictionary<string, II> ty = new Dictionary<string, II>();

		/// <summary>
		/// Uses Add, so it can run only once: a second A(NG) call, or a key already set through
		/// A(string, II), throws ArgumentException.
		/// </summary>
		private static void A()
		{
			ty.Add(XOB.A(10306), tx);
			ty.Add(XOB.A(10323), B);
			ty.Add(XOB.A(10338), C);
			ty.Add(XOB.A(10357), D);
			ty.Add(XOB.A(10382), E);
			ty.Add(XOB.A(7086), F);
			ty.Add(XOB.A(10389), G);
		}

		/// <summary>
		/// Logs through ME and returns null for an unknown key, which covers every key before A(NG)
		/// runs.
		/// </summary>
		public static II A(string w)
		{
			II profile;
			if (!ty.TryGetValue(w, out profile))
			{
				ME.A(typeof(XL)).D(XOB.A(10410) + w);
				return null;
			}

			return profile;
		}

		public static void A(string w, II x)
		{
			ty[w] = x;
		}

		public static void A(NG w)
		{
			// ToLower follows the current culture. The lowered name is passed to every profile's
			// EF; HD passes XOB.A(10491), the mode ZL.EF compares with.
			string name = (w.A == NG.UIResolution.HD) ? XOB.A(10491) : w.A.ToString().ToLower();

			LM.EF(name);
			tx = LM.INSTANCE;

			IM.EF(name);
			B = IM.INSTANCE;

			RM.EF(name);
			C = RM.INSTANCE;

			OM.EF(name);
			D = OM.INSTANCE;
            
			CM.EF(name);
			E = CM.INSTANCE;
            
			ZL.EF(name);
			F = ZL.INSTANCE;

			FM.EF(name);
			G = FM.INSTANCE;

			// Runs after all seven fields are set; later A(string, II) calls change the dictionary
			// only, not these fields.
			A();
		}
	}
}
