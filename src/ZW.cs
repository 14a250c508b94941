namespace A {
	public sealed class ZW : MH, XW {
		
		private VW context;
		
		public ZW(VW context) {
			this.context = context;
		}
		
		public void O() {
			this.context.aof.I();
		}
		
		public void I() {
		}
		
		public void Z() {
		}
		
		public WW BD() {
			return WW.C;
		}
	}
}
