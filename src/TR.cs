/*
 * Configures one centred text element that starts disabled. It shares SR's colors, its 25 and its
 * first array {0,0,1,0}, with 20 instead of 130 in the second array.
 */
using A;
using commons.ui;
using commons.ui.commands;
using commons.ui.events;
using commons.ui.layout;
using commons.ui.visual;
using UnityEngine;
using commons.io;
using commons.geom;
namespace A {
    public sealed class TR : OI {
        public  TR(SI w ) : base( w ){ }
        public TR() : base() { }
		public override OI UC(OK w ) {
			id = 12;
			name = XOB.A(18528);
			enabled = false;
			clipChildren = false;
			color = new NF(0.99607843f, 0.9372549f, 0.27450982f, 1);
            elementVisual = new ZK(XOB.A(18575),new EK(EK.HorizontalAlign.HCENTER,EK.VerticalAlign.VCENTER),XOB.A(13474),25,new FK(new NF(0.6862745f, 0,0.03529412f,1)),commons.ui.visual.TextFormattingType.NONE);
				// Both offsets are 20, so slots 1 and 3 stay equal, as in SR.
				bounds = new SK(  new float[] {0f,0f,1f,0f },  new float[] {0f,20f,0f,20f});
			this.FD( new JI(XOB.A(13358)) );
			return this;
		}
	}
}
