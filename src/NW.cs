/*
 * Builds the name text in MW, added after the upgrade button: a ZK visual centred horizontally and
 * aligned to the top, with argument 18.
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
	public sealed class NW : OI {// Name
		public NW(SI scene)
			: base(scene) {
		}
		public NW() {
		}

		public override OI UC(OK screenSize) {
			this.id = 7;
			this.name = XOB.A(22084);
			this.enabled = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = new ZK(XOB.A(22103) ,new EK(EK.HorizontalAlign.HCENTER, EK.VerticalAlign.TOP),XOB.A(14381),18,null,commons.ui.visual.TextFormattingType.NONE);
			// Per the t,l,b,r labels only the left edge is inset, by 3, while the first array
			// makes the element fill its parent.
			this.bounds = new SK(new float[]{
					0,0,//x1,y1
					1,1//x2,y2
				}, new float[]{
					0,3,0,0//t,l,b,r
				});

			this.FD(new JI(XOB.A(13358)));
			return this;
		}
	}
}
