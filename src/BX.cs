namespace A {
	using System;
	using System.Collections.Generic;
	
	public sealed class BX : KE, MH, XW {
		
		private YW machine;
		
		private VW context;
		
		private EGB selection;
		
		private UAB theme;
		
		private HGB progress;
		
		private ABB game;
		
		private bool isInitialLoad;
		
		public BX(YW machine, VW context, EGB selection, UAB theme, HGB progress, bool isInitialLoad) {
			this.machine = machine;
			this.context = context;
			this.selection = selection;
			this.theme = theme;
			this.progress = progress;
			this.isInitialLoad = isInitialLoad;
			gq.C(XOB.A(22691) + isInitialLoad);
		}
		
		public void O() {
			UG.A<ZHB>().VJ(this.selection);
			List<EBB> extras = new List<EBB>();
			this.game = new ABB(this.context, this.isInitialLoad);
			this.game.AB<YH>(XOB.A(6160), new EventHandler<YH>(this.OnLoaded));
			this.game.AB<YH>(XOB.A(6245), new EventHandler<YH>(this.OnLoadFailed));
			this.game.VJ(this.selection.A, this.theme, this.progress, extras);
		}
		
		/// <summary>
		/// The message is two entries from GetTexts joined by XOB.A(272). The exception is not
		/// caught here, so it leaves through whatever code invoked this handler.
		/// </summary>
		private void OnLoadFailed(object sender, YH args) {
			string title = this.GetTexts().A(XOB.A(22569));
			string message = this.GetTexts().A(XOB.A(22628));
			throw new Exception(title + XOB.A(272) + message);
		}
		
		private void OnLoaded(object sender, YH args) {
			this.StartGame();
		}
		
		/// <summary>
		/// While BX is current, YW only records FX as next and starts a transition, so BX keeps
		/// getting Z calls until that transition calls CD.
		/// </summary>
		private void StartGame() {
			this.machine.RC(new FX(this.machine, this.context, this.game));
		}
		
		public void I() {
			this.game.BB<YH>(XOB.A(6160), new EventHandler<YH>(this.OnLoaded));
			this.game.BB<YH>(XOB.A(6245), new EventHandler<YH>(this.OnLoadFailed));
			this.Release();
		}
		
		/// <summary>
		/// Only the machine, context, selection and game are cleared; theme and progress stay
		/// referenced.
		/// </summary>
		private void Release() {
			this.machine = null;
			this.context = null;
			this.selection = null;
			this.game = null;
		}
		
		public WW BD() {
			return WW.B;
		}
		
		private GG GetTexts() {
			return this.context.A().FC();
		}
		
		public void Z() {
		}
	}
}
