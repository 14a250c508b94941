/*
 * Plays a sprite animation on one mesh: a list of SZ frames with durations, and an NZ index
 * (wrapping or stopping) that picks the frame. The constructor sizes and rewinds the index and
 * shows frame 0; A(float) advances by time and reapplies mesh and texture transforms only when the
 * frame changes.
 */
using System;
using System.Collections.Generic;
namespace A
{
	public sealed class RZ
	{
		private List<SZ> frames;
		private NZ sequence;
		private float elapsed;
		private WF mesh;
		private F frameSize;
		public F size {
			get {
				return this.frameSize;
			}
			private set {
				this.frameSize = value;
			}
		}
		public RZ (XF w, F x, List<SZ> y, NZ z, SF @as)
		{
			this.size = x;
			this.frames = y;
			this.elapsed = 0f;
			this.mesh = w.A (@as, XOB.A (24129));
			this.sequence = z;
			this.sequence.A (this.frames.Count);
			this.sequence.D ();
			this.ShowFrame (this.frames [this.sequence.B ()]);
		}
		public void A (float w)
		{
			int num = this.sequence.B ();
			this.elapsed += w;
			float auv = this.frames [num].auv;
			// Several frames can pass in one step: durations of 0.1 and 0.05 + 0.18 = 0.23 advance
			// twice and leave 0.03.
			while (this.elapsed > auv) {
				this.elapsed -= auv;
				this.sequence.C ();
				auv = this.frames [this.sequence.B ()].auv;
			}
			int num2 = this.sequence.B ();
			bool flag = num != num2;
			if (flag) {
				this.ShowFrame (this.frames [num2]);
			}
		}
		public void A (ZF w, B x)
		{
			w.C (this.mesh, x);
		}
		private void ShowFrame (SZ w)
		{
			this.mesh.transformation = this.GetMeshTransform (w);
			this.mesh.A ().UB (this.GetTextureTransform (w));
		}
		private B GetMeshTransform (SZ w)
		{
			// The mesh is scaled to the frame's C and moved by an offset built from auu, C and the
			// sprite size.
			B b = B.F (w.C.at, w.C.au, 1f);
			b.F (new G (F.L (w.auu, F.J (F.M (w.C, this.size), 2f)), 0f));
			return b;
		}
		private B GetTextureTransform (SZ w)
		{
			// Texture coordinates are scaled to the cell size and moved to the cell origin B from
			// SZ.A.
			B b = B.F (w.C.at, w.C.au, 1f);
			b.F (new G (w.B, 0f));
			return b;
		}
		public void A ()
		{
			this.sequence.D ();
		}
	}
}
