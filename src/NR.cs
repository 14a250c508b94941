/*
 * Configures the bonusFeverLeft image with CM.IF() and QK bounds. OR uses the same image. The two
 * differ only in the first value of each RK: -2.5 against 5, and 1.1 against 0.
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
    public sealed class NR : OI {
        public NR( SI w ) : base( w ) {}
		public NR() : base() {}
		public override OI UC( OK w ) {
			id = 16;
			name = XOB.A(18225);
			enabled = true;
			clipChildren = false;
			color = new NF(1f,1f,1f,1f);
			elementVisual = new BL(CM.IF(),new AG(new F(0,0),new F(1,1)),XOB.A(10382),new XK(1,1));
				bounds = new QK(elementVisual,new RK(-2.5f,0.5f,0f,0f),new RK(1.1f,0.65f,0f,0f));
			this.FD( new JI(XOB.A(13358)) );
			return this;
		}
	}
}
