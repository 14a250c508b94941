/*
 * Bundles what the states share: aof from the constructor's host, aog read from the host once at
 * construction, and aoh.
 */
namespace A {
	public sealed class VW {
		
		public readonly TJB aof;
		
		public readonly AI aog;
		
		public readonly IGB aoh;
		
		public VW(TJB host, IGB factory) {
			this.aof = host;
			this.aoh = factory;
			this.aog = host.A();
		}
		
		public MG A() {
			return this.aof.B();
		}
	}
}
