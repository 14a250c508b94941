/*
 * Builds a container that starts disabled and holds two children, reactiveZone (WR) and
 * pauseButton (VR), in that order. Both are kept in privately set properties and built on the same
 * interfacePageContent, which WR's handlers cast to JQ.IQ.
 */
using commons.geom;
using commons.io;
using commons.ui;
using commons.ui.commands;
using commons.ui.events;
using commons.ui.layout;
using commons.ui.visual;
using UnityEngine;
using A;
namespace A {
    public sealed class UR : OI {
        private WR _reactiveZone;
		private VR _pauseButton;
		public UR( SI w ) : base( w ) {}
		public UR() : base() {}
		public WR reactiveZone {
			get {	return _reactiveZone; }
			private set {	_reactiveZone = value; }
		}
		public VR pauseButton {
			get {	return _pauseButton; }
			private set {	_pauseButton = value; 	}
		}
		public override OI UC( OK w ) {
			id = 3;
			name = XOB.A(11136);
			enabled = false;
			clipChildren = false;
			color = new NF(1f,1f,1f,1f);
			elementVisual = YK.A;
				// All four first-array values are 1, so only the second array {-120,-130,0,0}
				// separates the slots: 120 apart in one pair and 130 in the other.
				bounds = new SK(  new float[] {1,1,1,1 },  new float[] {-120,-130,0,0});
			this.VJ( new EJ() );
			reactiveZone = new WR(interfacePageContent);
			reactiveZone.UC(w);
			VJ().A(reactiveZone);
			pauseButton = new VR(interfacePageContent);
			pauseButton.UC(w);
			VJ().A(pauseButton);
			this.FD( new JI(XOB.A(13358)) );
			return this;
		}
	}
}
