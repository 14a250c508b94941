/*
 * Ties music playback to four events of the owning state. VJ passes one handler per key to the
 * owner's AB, and WJ passes the same keys and handlers to BB, so each WJ pairs with an earlier VJ.
 * GD sets the music's VJ value to 1.16 and HD sets it back to 1.
 */
namespace A {
	using System;
	
	public sealed class GX : BY {
		
		private DBB owner;
		
		private XJB music;
		
		/// <summary>
		/// The owner must also implement VD, because VJ and WJ cast it to VD. A DBB that is not a
		/// VD makes those calls throw InvalidCastException.
		/// </summary>
		public GX(DBB owner) {
			this.owner = owner;
			this.music = UG.A<XJB>();
		}
		
		public void VJ() {
			((VD)this.owner).AB<BBB>(XOB.A(23065), new EventHandler<BBB>(this.HandleStart));
			((VD)this.owner).AB<BBB>(XOB.A(23086), new EventHandler<BBB>(this.HandleResume));
			((VD)this.owner).AB<BBB>(XOB.A(23103), new EventHandler<BBB>(this.HandleStop));
			((VD)this.owner).AB<BBB>(XOB.A(23124), new EventHandler<BBB>(this.HandlePause));
		}
		
		public void WJ() {
			((VD)this.owner).BB<BBB>(XOB.A(23065), new EventHandler<BBB>(this.HandleStart));
			((VD)this.owner).BB<BBB>(XOB.A(23086), new EventHandler<BBB>(this.HandleResume));
			((VD)this.owner).BB<BBB>(XOB.A(23103), new EventHandler<BBB>(this.HandleStop));
			((VD)this.owner).BB<BBB>(XOB.A(23124), new EventHandler<BBB>(this.HandlePause));
		}
		
		private void HandleStart(object sender, BBB args) {
			this.music.YJ();
			this.music.ZJ();
			this.music.VJ();
		}
		
		private void HandleStop(object sender, BBB args) {
			this.music.AK();
			this.music.WJ();
		}
		
		private void HandlePause(object sender, BBB args) {
			this.music.YJ();
			this.music.XJ();
		}
		
		/// <summary>
		/// Calls HD first, so any value GD set is back to 1 on every resume before playback
		/// continues.
		/// </summary>
		private void HandleResume(object sender, BBB args) {
			this.HD();
			this.music.ZJ();
			this.music.WJ();
		}
		
		public void GD() {
			this.music.VJ(1.16f);
		}
		
		public void HD() {
			this.music.VJ(1f);
		}
	}
}
