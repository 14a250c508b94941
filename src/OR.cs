/*
 * Configures the bonusFeverRight image, the counterpart of NR. It has the same CM.IF() image and
 * XK(1,1), but RK(5,.5,0,0) and RK(0,.65,0,0) where NR has -2.5 and 1.1 in the first slots.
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
    public sealed class OR : OI {
        public OR( SI w ) : base( w ) {}
		public OR() : base() {}
		public override OI UC( OK w ) {
			id = 17;
			name = XOB.A(18254);
			enabled = true;
			clipChildren = false;
			color = new NF(1f,1f,1f,1f);
			elementVisual = new BL(CM.IF(),new AG(new F(0,0),new F(1,1)),XOB.A(10382),new XK(1,1));
				bounds = new QK(elementVisual,new RK(5f,0.5f,0f,0f),new RK(0f,0.65f,0f,0f));
			this.FD( new JI(XOB.A(13358)) );
			return this;
		}
	}
}
