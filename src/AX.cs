/*
 * Placeholder state that YW makes current in its constructor; each update its Z passes RW.ang to
 * aof.D().D.
 */
namespace A {
	internal sealed class AX : MH, XW {
		
		private VW context;
		
		public AX(VW context) {
			this.context = context;
		}
		
		public void O() {
		}
		
		public void I() {
		}
		
		public void Z() {
			this.context.aof.D().D(RW.ang);
		}
		
		public WW BD() {
			return WW.B;
		}
	}
}
