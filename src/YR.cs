/*
 * Configures the slowDownButton image with CM.FJ() and registers no handlers of its own. XR, which
 * holds it, carries the LK and KK handlers.
 */
using commons.geom;
using commons.io;
using commons.ui;
using commons.ui.commands;
using commons.ui.events;
using commons.ui.layout;
using commons.ui.visual;
using UnityEngine;
namespace A {
    public sealed class YR : OI {
        public YR( SI w ) : base( w ) {}
		public YR() : base() {}
		public override OI UC( OK w ) {
			id = 9;
			name = XOB.A(18686);
			enabled = true;
			clipChildren = false;
			color = new NF(1f,1f,1f,1f);
			elementVisual = new BL(CM.FJ(),new AG(new F(0,0),new F(1,1)),XOB.A(10382),new XK(1,1));
				bounds = new QK(elementVisual,new RK(0f,1f,35f,-75f),new RK(0.5f,0.5f,0f,0f));
			this.FD( new JI(XOB.A(13358)) );
			return this;
		}
	}
}
