/*
 * Configures one centred text element that starts enabled. TR matches it apart from its keys,
 * enabled set to false, and offsets of 20 where this one uses 130.
 */
using A;
using commons.ui;
using commons.ui.commands;
using commons.ui.events;
using commons.ui.layout;
using commons.ui.visual;
using UnityEngine;
namespace A {
    public sealed class SR : OI {
        public SR( SI w ) : base( w ) {}
		public SR() : base() {}
		public override OI UC( OK w ) {
			id = 11;
			name = XOB.A(18456);
			enabled = true;
			clipChildren = false;
			color = new NF(0.99607843f, 0.9372549f, 0.27450982f, 1);
			elementVisual = new ZK(XOB.A(18489),new EK(EK.HorizontalAlign.HCENTER,EK.VerticalAlign.VCENTER),XOB.A(13474),25,new FK(new NF(0.6862745f, 0,0.03529412f,1)),commons.ui.visual.TextFormattingType.NONE);
				// Slots 1 and 3 match in both arrays (0 and 130), so both carry the same offset.
				bounds = new SK(  new float[] {0f,0f,1f,0f },  new float[] {0f,130f,0f,130f});
			this.FD( new JI(XOB.A(13358)) );
			return this;
		}
	}
}
