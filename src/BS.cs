/*
 * Lays out the page's root component. UC sets fixed properties, then builds an inventoryPanel (DS)
 * and a backButton (CS) and passes each to VJ().A, inventoryPanel first.
 */
using commons.ui;
using commons.ui.commands;
using commons.ui.events;
using commons.ui.layout;
using commons.ui.visual;
using UnityEngine;
using A;
using commons.io;
using commons.geom;
namespace A {
	public sealed class BS : OI {
        private DS _inventoryPanel;
		private CS _backButton;
		public BS( SI w ) : base( w ) {}
		public BS() : base() {}
		public DS inventoryPanel {
			get {	return this._inventoryPanel; }
			private set {	this._inventoryPanel = value; }
		}
		public CS backButton {
			get {	return _backButton; }
			private set {	_backButton = value; 	}
		}
		public override OI UC( OK w ) {
			id = 1;
			name = XOB.A(13349);
			enabled = true;
			clipChildren = false;
			color = new NF(1f,1f,1f,1f);
			elementVisual = YK.A;
				bounds = new SK(  new float[] {0,0,1,1 },  new float[4]);
			this.VJ( new EJ() );
			// Each child is built on interfacePageContent, so the AS.ZR cast in its own GetPage
			// sees this same page. w is forwarded to each child's UC.
			inventoryPanel = new DS(interfacePageContent);
			inventoryPanel.UC(w);
			VJ().A(inventoryPanel);
			backButton = new CS(interfacePageContent);
			backButton.UC(w);
			VJ().A(backButton);
			this.FD( new JI(XOB.A(13358)) );
			return this;
		}
	}
}
