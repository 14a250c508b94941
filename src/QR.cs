/*
 * Configures one centred text element with no children or handlers. It passes 37 where MR passes
 * 40 and SR and TR pass 25, and it shares their two color values.
 */
using A;
using commons.ui;
using commons.ui.commands;
using commons.ui.events;
using commons.ui.io;
using commons.ui.layout;
using commons.ui.visual;
using UnityEngine;
namespace A {
    public sealed class QR : OI
							{
		public QR( SI _ ) : base( _ ) {}
		public QR() : base () {}
		public override OI UC( OK _ )
					{
			id = 13;
			name = XOB.A(18285);
			enabled = true;
			// The color, visual, bounds and FD steps are separate statements on this one line and
			// run left to right. The first array repeats .5 and 0, so only the second array's 0
			// and 130 separate slots 1 and 3.
			clipChildren = false;			color = new NF(0.99607843f, 0.9372549f, 0.27450982f, 1);									elementVisual = new ZK(XOB.A(18336),new EK(EK.HorizontalAlign.HCENTER,EK.VerticalAlign.VCENTER),XOB.A(13474),37,new FK(new NF(0.6862745f, 0,0.03529412f,1)),commons.ui.visual.TextFormattingType.NONE);						bounds = new SK(  new float[] {.5f,0f,.5f,0f },  new float[] {0,0,0,130});				this.FD( new JI(XOB.A(13358)) );
			return this;
		}
	}
}
