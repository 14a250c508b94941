/*
 * Configures one image element with CM.XF() and no handlers. Its first RK (1,1,-35,-75) differs
 * from YR's (0,1,35,-75) only in the first value and the sign of the third.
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
    public sealed class VR : OI {
        public VR( SI w ) : base( w ) {}
		public VR() : base() {}
		public override OI UC( OK w ) {
			id = 5;
			name = XOB.A(11136);
			enabled = true;
			clipChildren = false;
			color = new NF(1f,1f,1f,1f);
			elementVisual = new BL(CM.XF(),new AG(new F(0,0),new F(1,1)),XOB.A(10382),new XK(1,1));
				bounds = new QK(elementVisual,new RK(1f,1f,-35f,-75f),new RK(0.5f,0.5f,0f,0f));
			this.FD( new JI(XOB.A(13358)) );
			return this;
		}
	}
}
