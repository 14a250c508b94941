/*
 * Describes one downloadable file: name apj, path B and the type apk that its data decodes to. Its
 * storage key is a fixed prefix plus apj. A writes the byte count followed by the bytes, and cdd
 * reads them back in the same order.
 */
namespace A {
	using System;
	
	public sealed class JX {
		
		public readonly string apj;
		
		public readonly string B;
		
		public readonly Type apk;
		
		public JX(string name, string path, Type type) {
			this.apj = name;
			this.B = path;
			this.apk = type;
		}
		
		public void A(byte[] w, ZG x) {
			CH writer = AH.cbq(x, this.StorageKey(), 1);
			writer.A(w.Length);
			writer.A(w);
			writer.A();
		}
		
		private string StorageKey() {
			return XOB.A(23263) + this.apj;
		}
		
		public bool A(ZG w) {
			return !(w.KC(this.StorageKey()) == null);
		}
		
		/// <summary>
		/// Any exception while reading turns into a null result instead of propagating, so callers
		/// must handle null.
		/// </summary>
		public byte[] cdd(ZG w) {
			byte[] data;
			try {
				BH reader = AH.A(w, this.StorageKey(), 1);
				int length = reader.A();
				data = reader.A(length);
			}
			catch (Exception) {
				data = null;
			}
			return data;
		}
		
		public void cde(ZG w) {
			w.LC(this.StorageKey());
		}
	}
}
