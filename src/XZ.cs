/*
 * Builds a tile atlas: the constructor passes itself as the reader for the atlas data file and
 * gives the atlas a filtered material. IE registers tile regions by name until JE freezes the list
 * and returns the atlas; DC fills each registered region's rectangle from the data.
 */
using System;
using System.Collections.Generic;
using System.IO;
namespace A
{
	internal sealed class XZ : EG, FAB
	{
		private Dictionary<string, MZ> regionsByName = new Dictionary<string, MZ> ();
		private WZ atlas = new WZ ();
		private List<TZ> regionList = new List<TZ> ();
		private bool finished = false;
		public XZ (UJB w, NF x, string y)
		{
			LG lg = w.bsm.BK (y);
			// This object is the reader for the data file, so its DC fills the regions.
			w.A (lg, this);
			LG lg2 = w.bsm.CK (y);
			VF vF = VF.cbi (lg2);
			vF.A (x);
			this.atlas.C (w.A (vF));
		}
		public TZ IE (string w)
		{
			bool flag = this.finished;
			if (flag) {
				throw new Exception (XOB.A (24186));
			}
			MZ mZ = new MZ ();
			// Dictionary.Add throws ArgumentException when a tile name is registered twice.
			this.regionsByName.Add (w, mZ);
			this.regionList.Add (mZ);
			return mZ;
		}
		public UZ JE ()
		{
			this.finished = true;
			this.atlas.C (this.regionList.ToArray ());
			return this.atlas;
		}
		public void DC (BinaryReader w)
		{
			int num = w.ReadInt16 ();
			for (int i = 0; i < num; i++) {
				string key = w.ReadString ();
				float left = w.ReadSingle ();
				float top = w.ReadSingle ();
				float width = w.ReadSingle ();
				float height = w.ReadSingle ();
				// Entries for names never registered are read and dropped, so the data may list
				// more tiles than the level uses.
				bool flag = this.regionsByName.ContainsKey (key);
				if (flag) {
					MZ mZ = this.regionsByName [key];
					mZ.B (new AG (new F (left, top), new F (width, height)));
				}
			}
		}
	}
}
