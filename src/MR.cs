/*
 * Configures a single text element with no children or handlers. Its ZK visual uses LEFT alignment
 * and 40, plus an FK built from a second color. QR, SR and TR pass the same two color values.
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
    public sealed class MR : OI {
        public MR( SI w ) : base( w ) {}
		public MR() : base() {}
		public override OI UC( OK w ) {
			id = 15;
			name = XOB.A(18101);
			enabled = true;
			clipChildren = false;
			color = new NF(0.99607843f, 0.9372549f, 0.27450982f, 1);
			elementVisual = new ZK(XOB.A(18156),new EK(EK.HorizontalAlign.LEFT,EK.VerticalAlign.VCENTER),XOB.A(13474),40,new FK(new NF(0.6862745f, 0,0.03529412f,1)),commons.ui.visual.TextFormattingType.NONE);
				// Slot 0 of the first array is .5 and slot 2 is 1. Only slot 1 of the second array
				// carries an offset, -16.
				bounds = new SK(  new float[] {.5f,0f,1f,1f },  new float[] {0,-16f,0,0f});
			this.FD( new JI(XOB.A(13358)) );
			return this;
		}
	}
}
