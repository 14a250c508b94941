/*
 * Reads a collision-shape chunk into the resource's XY: a scale, then named shapes of a simple or
 * extended kind. Lengths are multiplied by 0.006666667, the factor EZ also applies to cdw() for
 * its collision sweep, so both use the same units. Any other kind byte stops the load with an
 * exception naming the shape.
 */
using System;
using System.Collections.Generic;
using System.IO;
namespace A
{
	internal sealed class ZZ : YZ
	{
		internal const int ave = 1129270348;
		private const int SimpleShape = 0;
		private const int ExtendedShape = 1;
		public void A (BinaryReader w, VJB x)
		{
			XY xY = (XY)x.bso;
			// The scale is read before the shapes but passed to the XY first, and the shape list
			// second.
			float scale = w.ReadSingle () * 0.006666667f;
			List<WY> list = this.ReadShapes (w);
			xY.VJ (scale);
			xY.VJ (list);
		}
		private List<WY> ReadShapes (BinaryReader w)
		{
			int num = w.ReadInt32 ();
			List<WY> list = new List<WY> (num);
			for (int i = 0; i < num; i++) {
				list.Add (this.ReadShape (w));
			}
			return list;
		}
		private WY ReadShape (BinaryReader w)
		{
			string name = w.ReadString ();
			int num = (int)w.ReadByte ();
			int num2 = num;
			WY result;
			if (num2 != 0) {
				if (num2 != 1) {
					// Only kind bytes 0 and 1 are valid; the message includes the bad value and
					// the shape name.
					throw new Exception (XOB.A (24271) + num + XOB.A (24314) + name);
				}
				result = this.ReadExtendedShape (w, name);
			} else {
				result = this.ReadSimpleShape (w, name);
			}
			return result;
		}
		private WY ReadSimpleShape (BinaryReader w, string x)
		{
			float d = w.ReadSingle () * 0.006666667f;
			float d2 = w.ReadSingle () * 0.006666667f;
			float d3 = w.ReadSingle () * 0.006666667f;
			return new RY (x, d, d2, d3);
		}
		private WY ReadExtendedShape (BinaryReader w, string x)
		{
			float d = w.ReadSingle () * 0.006666667f;
			float d2 = w.ReadSingle () * 0.006666667f;
			// The third value is passed unscaled, unlike the four lengths around it.
			float num = w.ReadSingle ();
			float d3 = w.ReadSingle () * 0.006666667f;
			float d4 = w.ReadSingle () * 0.006666667f;
			return new VY (x, d, d2, num, d3, d4);
		}
	}
}
