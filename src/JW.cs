/*
 * Builds the text field's text element, a ZK visual centred both ways with argument 22 that fills
 * its parent.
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
	public sealed class JW : OI {//Text
		public JW(SI scene)
			: base(scene) {
		}
		public JW() {
		}

		public override OI UC(OK screenSize) {
			this.id = 4;
			this.name = XOB.A(21530);
			this.enabled = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			// DW.UpdateCaret casts this visual to ZK and reads DI as the font id along with XJ and
			// EB, so another visual type would make that cast throw InvalidCastException.
			this.elementVisual = new ZK(XOB.A(22053) ,new EK(EK.HorizontalAlign.HCENTER, EK.VerticalAlign.VCENTER),XOB.A(13474),22,null,commons.ui.visual.TextFormattingType.NONE);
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
