/*
 * Configures the coin image with CM.NF(). Its second RK equals NR's RK(1.1,.65,0,0), while its
 * first RK starts at .5 rather than NR's -2.5 or OR's 5.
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
    public sealed class PR : OI {
        public PR( SI w ) : base( w ) {}
		public PR() : base() {}
		public override OI UC( OK w ) {
			id = 18;
			name = XOB.A(10724);
			enabled = true;
			clipChildren = false;
			color = new NF(1f,1f,1f,1f);
			elementVisual = new BL(CM.NF(),new AG(new F(0,0),new F(1,1)),XOB.A(10382),new XK(1,1));
				bounds = new QK(elementVisual,new RK(.5f,0.5f,0f,0f),new RK(1.1f,0.65f,0f,0f));
			this.FD( new JI(XOB.A(13358)) );
			return this;
		}
	}
}
