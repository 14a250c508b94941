/*
 * Reads and writes a single stored date under one fixed key, kept as ticks. If reading fails, A()
 * returns the current time minus KX.apn (20 minutes), which any "now is later" test treats as
 * already expired.
 */
namespace A {
	using System;
	
	internal sealed class OX {
		
		private ZG storage;
		
		public OX(ZG storage) {
			this.storage = storage;
		}
		
		public DateTime A() {
			DateTime result;
			try {
				BH reader = AH.A(this.storage, XOB.A(23278), 1);
				long ticks = reader.cbr();
				result = new DateTime(ticks);
			}
			catch (Exception) {
				result = DateTime.Now - KX.apn;
			}
			return result;
		}
		
		public void A(DateTime w) {
			CH writer = AH.cbq(this.storage, XOB.A(23278), 1);
			writer.A(w.Ticks);
			writer.A();
		}
	}
}
