namespace A {
	using System;
	
	/// <summary>
	/// Disposes the finished game, then enters the next state.
	/// </summary>
	public sealed class EX : MH, XW {
		
		private YW machine;
		
		private ABB game;
		
		private XW nextState;
		
		public EX(YW machine, ABB game, XW nextState) {
			this.machine = machine;
			this.game = game;
			this.nextState = nextState;
		}
		
		public void O() {
			this.game.AK();
			this.game = null;
			// Collects several times so the released game can be reclaimed before the next state
			// loads.
			GC.Collect();
			GC.Collect();
			GC.Collect();
			this.machine.RC(this.nextState);
		}
		
		public void I() {
			this.Release();
		}
		
		public void Z() {
		}
		
		private void Release() {
			this.machine = null;
			this.game = null;
			this.nextState = null;
		}
		
		public WW BD() {
			return WW.B;
		}
	}
}
