/*
 * Builds the item list. It sets its properties, then creates itemsBg (GS) as its only child and
 * keeps it in a property so ZR.D can reach itemsContainer through it.
 */
using A;
using commons.geom;
using commons.io;
using commons.ui;
using commons.ui.commands;
using commons.ui.events;
using commons.ui.layout;
using commons.ui.visual;
using UnityEngine;
namespace A {
    public sealed class FS : OI {
        private GS _itemsBg;
		public FS( SI w ) : base( w ) {}
		public FS() : base() {}
		public GS itemsBg {
			get {	return this._itemsBg; }
			private set {	this._itemsBg = value; }
		}
		public override OI UC( OK w ) {
			id = 5;
			name = XOB.A(18862);
			enabled = true;
			// The only element in these files that sets clipChildren to true; every other one
			// passes false.
			clipChildren = true;
			color = new NF(.47843137f,.23137255f,.05882353f,1);
			elementVisual = new BL(CM.HF(),new AG(new F(0,0),new F(1,1)),XOB.A(10382),new XK(1,1));
				bounds = new SK(  new float[] {0,0,1,1 },  new float[] {40,10,-20,-10});
			this.VJ( new EJ() );
			// itemsBg is assigned before its UC call, so the property is set even while that UC is
			// still building.
			itemsBg = new GS(interfacePageContent);
			itemsBg.UC(w);
			VJ().A(itemsBg);
			this.FD( new JI(XOB.A(13358)) );
			return this;
		}
	}
}
