/*
 * Reads a level file into an AAB and hands it to the target. After the header check it registers
 * tile names with an XZ atlas, then resolves the file's model names and the fixed extra models
 * through the resources into parallel QZ and TY arrays, with extra models placed after the file's.
 * Next come the int map, whose IY also gives the span items are wrapped across, and the item list.
 * The HY gets the IY, the items and the TY array; the RAB gets the tiles, map, IY and QZ array.
 */
using System;
using System.Collections.Generic;
using System.IO;
namespace A
{
	public sealed class BAB : EG
	{
		private const string TextureExtension = ".png";
		private const string CoinName = "Coin";
		private const int Magic = 1380076880;
		private const int Version = 131072;
		private string[] extraModels;
		private UJB resources;
		private EL<AAB> target;
		private NF filter;
		private string atlasName;
		private TJB context;
		public BAB (UJB w, TJB x, EL<AAB> y, NF z, string @as, string[] bg)
		{
			this.resources = w;
			this.context = x;
			this.target = y;
			this.filter = z;
			this.atlasName = @as;
			this.extraModels = bg;
		}
		public void DC (BinaryReader w)
		{
			this.target.C (this.ReadLevel (w));
		}
		private AAB ReadLevel (BinaryReader w)
		{
			XZ xZ = new XZ (this.resources, this.filter, this.atlasName);
			IL.A (w, 1380076880, 131072, XOB.A (24361));
			UZ tiles = this.ReadTiles (w, xZ);
			int num = w.ReadInt32 ();
			int num2 = this.extraModels.Length;
			QZ[] array = new QZ[num + num2];
			TY[] array2 = new TY[num + num2];
			// Both indices stay -1 if no name matches; num4 counts among the file's models, num3
			// among the whole array including extras.
			int num3 = -1;
			int num4 = -1;
			for (int i = 0; i < num; i++) {
				string text = L.bzy (w);
				bool flag = text == XOB.A (24370);
				if (flag) {
					num4 = i;
				}
				VJB vJB = this.resources.A (text, this.filter);
				array [i] = vJB.bsn;
				array2 [i] = vJB.bso;
			}
			// Extra model j lands at slot num + j, so with 5 file models the first extra is at 5.
			for (int j = 0; j < this.extraModels.Length; j++) {
				VJB vJB2 = this.resources.A (this.extraModels [j], this.filter);
				int num5 = num + j;
				bool flag3 = this.extraModels [j] == XOB.A (10850);
				if (flag3) {
					num3 = num5;
				}
				array [num5] = vJB2.bsn;
				array2 [num5] = vJB2.bso;
			}
			IY material;
			// The map is read after all model names, so the stream order is tiles, models, map,
			// items.
			int[] hmap = this.ReadMap (w, out material);
			List<JY> data = this.ReadItems (w, material.aru);
			HY h = new HY (material, data.ToArray (), array2);
			RAB r = new RAB (this.context, tiles, hmap, material, array);
			return new AAB (h, r, num4, num3);
		}
		private List<JY> ReadItems (BinaryReader w, int x)
		{
			int num = w.ReadInt32 ();
			List<JY> list = new List<JY> (num);
			for (int i = 0; i < num; i++) {
				int num2 = w.ReadInt32 ();
				// Positions are stored as integers in hundredths, so 250 becomes 2.5.
				float num3 = (float)w.ReadInt32 () / 100f;
				float num4 = (float)w.ReadInt32 () / 100f;
				float num5 = (float)w.ReadInt32 () / 100f;
				// The angle is stored in degrees and converted to radians, so 90 becomes about
				// 1.5708.
				float num6 = (float)w.ReadInt32 () * 3.1415927f / 180f;
				JY item = new JY (num2, num3, num4, num5, num6);
				list.Add (item);
			}
			// Wrapping doubles the item count before sorting, so each copy is sorted among the
			// originals.
			list = BAB.WrapItems (list, (float)x);
			list.Sort (new Comparison<JY> (this.CompareItems));
			return list;
		}
		/// <summary>
		/// Orders items by ascending C(); it returns -1 when the first is smaller and 1 otherwise.
		/// </summary>
		private int CompareItems (JY w, JY x)
		{
			bool flag = w.C () < x.C ();
			int result;
			if (flag) {
				result = -1;
			} else {
				result = 1;
			}
			return result;
		}
		private int[] ReadMap (BinaryReader w, out IY x)
		{
			int num = w.ReadInt32 ();
			int num2 = w.ReadInt32 ();
			// Cells are read row by row: with width 4, the cell at row 2, column 1 is index 2 * 4
			// + 1 = 9.
			int[] array = new int[num * num2];
			for (int i = 0; i < num2; i++) {
				for (int j = 0; j < num; j++) {
					array [i * num + j] = w.ReadInt32 ();
				}
			}
			x = new IY (num, num2);
			return array;
		}
		private UZ ReadTiles (BinaryReader w, XZ x)
		{
			int num = w.ReadInt32 ();
			TZ[] array = new TZ[num];
			for (int i = 0; i < num; i++) {
				string text = L.bzy (w);
				// A name without the separator gets a suffix appended; CAB splits material names
				// on the same separator.
				bool flag = text.IndexOf (XOB.A (4316)) < 0;
				if (flag) {
					text += XOB.A (3420);
				}
				array [i] = x.IE (text);
			}
			// JE closes registration, so every tile must be registered with IE before this call.
			return x.JE ();
		}
		private static List<JY> WrapItems (IEnumerable<JY> w, float x)
		{
			List<JY> list = new List<JY> ();
			float num = x / 2f;
			foreach (JY current in w) {
				list.Add (current);
				// Each item gets a copy shifted by one span toward the other side: with span 100,
				// B() of 70 gives -30 and B() of 20 gives 120.
				float wrapped = (current.B () >= num) ? (current.B () - x) : (current.B () + x);
				list.Add (current.A (wrapped));
			}
			return list;
		}
	}
}
