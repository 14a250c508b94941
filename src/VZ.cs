/*
 * Reads a model file made of typed chunks into one VJB. After the header check, each chunk's id
 * selects a reader from a static table: CAB for meshes and ZZ for collision shapes. A known reader
 * must consume exactly its chunk, as the stream is not moved afterwards; unknown chunks are
 * skipped by their stated length.
 */
using System;
using System.Collections.Generic;
using System.IO;
namespace A
{
	public sealed class VZ : KE, EG
	{
		private const int Magic = 1112819277;
		private const int Version = 131072;
		private static Dictionary<int, YZ> readers = new Dictionary<int, YZ> ();
		private static CAB meshReader = new CAB ();
		private VJB resource;
		static VZ ()
		{
			VZ.readers.Add (CAB.avq, VZ.meshReader);
			VZ.readers.Add (ZZ.ave, new ZZ ());
		}
		public VZ (UJB w, XF x, VJB y, NF z)
		{
			this.resource = y;
			// The one shared CAB is reconfigured here, so the latest VZ's settings apply to all
			// later mesh reads.
			VZ.meshReader.B (w, x, z);
		}
		public void DC (BinaryReader w)
		{
			gq.A (XOB.A (24160) + this.resource.A);
			IL.A (w, 1112819277, VZ.Version, XOB.A (24177));
			int num = w.ReadInt32 ();
			for (int i = 0; i < num; i++) {
				int key = w.ReadInt32 ();
				int num2 = w.ReadInt32 ();
				YZ reader;
				bool flag = VZ.readers.TryGetValue (key, out reader);
				if (flag) {
					reader.A (w, this.resource);
				} else {
					byte[] buffer = new byte[1024];
					// Unknown chunks are drained in blocks of at most 1024 bytes: 2500 bytes are
					// read as 1024, 1024 and 452.
					while (num2 > 0) {
						num2 -= w.Read (buffer, 0, Math.Min (buffer.Length, num2));
					}
				}
			}
		}
	}
}
