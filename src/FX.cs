/*
 * Plays a loaded game while it is YW's current state. O calls the GX's VJ, hands the GX to the
 * game's VJ() result, sets the inherited inner state to a GDB, and runs Z once right away. Each Z
 * then advances the game, the inner state and the game's VJ() result, in that order. ED restarts
 * through CX and VJ reloads through LX. Both first go through EX, which calls AK on the game.
 */
namespace A {
	public sealed class FX : LH<CBB>, VD, MH, NH, OH<CBB>, XW, DBB {
		
		private VW context;
		
		private YW machine;
		
		private GY overlay;
		
		private bool paused;
		
		private GX sound;
		
		private readonly ABB game;
		
		public FX(YW machine, VW context, ABB game) {
			this.machine = machine;
			this.game = game;
			this.context = context;
			this.sound = new GX(this);
		}
		
		public void O() {
			this.sound.VJ();
			this.game.VJ().VJ(this.sound);
			this.RC(new GDB(this, this.game));
			this.Z();
		}
		
		/// <summary>
		/// Order matters here: sound.WJ must run before YB nulls the sound field, or the call would
		/// have no object to run on.
		/// </summary>
		public void I() {
			this.context.A().HC();
			this.sound.WJ();
			this.YB();
		}
		
		public void YB() {
			this.sound = null;
			this.RC(new FDB());
		}
		
		public YW DD() {
			return this.machine;
		}
		
		public void ED() {
			CX restart = new CX(this.machine, this.context, false);
			this.machine.RC(new EX(this.machine, this.game, restart));
		}
		
		public override void Z() {
			this.game.ZJ();
			this.SC().Z();
			this.game.VJ().Z();
		}
		
		public WW BD() {
			return WW.A;
		}
		
		public void FD<A>(A w) where A : WD {
			base.FD<A>(w);
		}
		
		public void VJ() {
			gq.C(XOB.A(23002));
			// With forceDownload false, LX starts at HX, which refreshes files through QX only
			// once the stored expiration date has passed; QW.amt still forces IX.
			XW reload = new LX(this.machine, this.context, false, DX.aow);
			this.machine.RC(new EX(this.machine, this.game, reload));
		}
		
		public void ME() {
			this.SC().ME();
			UG.A<PIB>().XJ();
		}
		
		public void NE() {
			this.game.NE();
			this.SC().NE();
		}
	}
}
