/*
 * Walks the loader's file list one entry at a time and fetches each file that is missing from
 * storage, or every file when QW.amt is set. For each fetch it passes the path from WJB.DK,
 * together with this object, to R on loader.KD(). DC stores the bytes it is given into the current
 * file and continues. After the last entry it writes a marker to storage and moves the loader to
 * HX, reporting whether anything was fetched.
 */
namespace A {
	using System;
	using System.Collections.Generic;
	using System.IO;
	
	internal sealed class IX : EG, MX {
		
		private NX loader;
		
		/// <summary>
		/// List&lt;JX&gt;.Enumerator is a mutable struct, so it works only as a writable field.
		/// Marking the field readonly would make MoveNext act on a copy and stall iteration.
		/// </summary>
		private List<JX>.Enumerator files;
		
		private ZG storage;
		
		private bool downloaded;
		
		/// <summary>
		/// When the stored marker differs from the expected text, every listed file's stored entry
		/// is cleared first, so each one is fetched again.
		/// </summary>
		public IX(NX loader) {
			this.loader = loader;
			List<JX> list = this.loader.JD();
			this.files = list.GetEnumerator();
			this.storage = UG.A<ZG>();
			if (this.NeedsReset()) {
				this.ClearAll(list);
			}
		}
		
		public void Z() {
		}
		
		public void O() {
			this.Next();
		}
		
		private void ClearAll(List<JX> list) {
			foreach (JX file in list) {
				file.cde(UG.A<ZG>());
			}
		}
		
		private bool NeedsReset() {
			ZG store = UG.A<ZG>();
			string marker = store.JC(XOB.A(23147));
			return !XOB.A(23204).Equals(marker);
		}
		
		/// <summary>
		/// Each skipped file calls Next recursively, so a long run of stored files adds one stack
		/// frame per file.
		/// </summary>
		private void Next() {
			if (this.files.MoveNext()) {
				JX file = this.files.Current;
				if (QW.amt || !file.A(this.storage)) {
					this.downloaded = true;
					WJB paths = UG.A<WJB>();
					this.loader.KD().R(paths.DK(file.B), this);
				}
				else {
					this.Next();
				}
			}
			else {
				this.Finish();
			}
		}
		
		private void Finish() {
			this.MarkReset();
			this.loader.RC(new HX(this.loader, this.downloaded));
		}
		
		private void MarkReset() {
			this.storage.IC(XOB.A(23147), XOB.A(23204));
		}
		
		public void DC(BinaryReader w) {
			int length = (int)w.BaseStream.Length;
			byte[] data = w.ReadBytes(length);
			JX file = this.files.Current;
			file.A(data, this.storage);
			this.Next();
		}
	}
}
