/*
 * Builds the text of the next level button: a ZK visual centred both ways that fills the YV
 * button, with colour values matching the time bonus label in WV.
 */
using commons.locale;
using commons.ui;
using commons.ui.layout;
using commons.ui.scene;
using commons.ui.layout.bounds;
using commons.ui.visual;
using commons.ui.layout.pin;
using commons.ui.support;
using commons.experimental.commons.ui.layout;
using commons.experimental.commons.ui.support;
using commons.experimental.vector;
using commons.experimental.commons.ui.visual;
using commons.ui.animation;
using commons.ui.management;
using Author.UI.Scenes;

namespace A {
	public sealed class ZV : OI {//Next Level Text
		public ZV(SI scene)
			: base(scene) {
		}
		public ZV() {
		}

		public override OI UC(OK screenSize) {
			this.id = 10;
			this.name = XOB.A(21822);
			this.enabled = true;
			this.clipChildren = false;
			this.color = new NF(0.4627451f,0.08235294f,0f,1f);
			// Uses the same XOB.A(13474) key and centring as the WV labels and JW, and the same
			// argument 22 as JW.
			this.elementVisual = new ZK(XOB.A(21849) ,new EK(EK.HorizontalAlign.HCENTER, EK.VerticalAlign.VCENTER),XOB.A(13474),22,null,commons.ui.visual.TextFormattingType.NONE);
			this.bounds = new SK(new float[]{
					0,0,//x1,y1
					1,1//x2,y2
				}, new float[]{
					0,0,0,0//t,l,b,r
				});

			this.FD(new JI(XOB.A(13358)));
			return this;
		}
	}
}
