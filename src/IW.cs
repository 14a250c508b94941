/*
 * Builds the text field caret and makes it blink by setting enabled on each WC call. It starts
 * disabled; DW.UpdateCaret enables or disables it and sets its bounds, but any later WC call
 * resets enabled from the blink phase.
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
	public sealed class IW : OI {// Carret
		float elapsed;
		float blinkPeriod = 0.6f;
		public IW(SI scene)
			: base(scene) {
		}
		public IW() {
		}

		public override OI UC(OK screenSize) {
			this.id = 5;
			this.name = XOB.A(10915);
			this.enabled = false;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 0f);
			this.elementVisual = new BL(CM.LF(), new AG(new F(0, 0),new F(1,1)),XOB.A(10382),new XK(1,1));
			this.bounds = new QK(this.elementVisual, new RK(0,0, 0,0) ,new RK(0f,0f, 0,0));
			this.FD(new JI(XOB.A(13358)));
			return this;
		}

		public override void WC(float frameRate) {
			// Example: elapsed 0.5 plus 0.2 gives 0.7 % 0.6 = 0.1, at or under 0.3, so the caret
			// is enabled; elapsed 0.25 plus 0.1 gives 0.35, so it is disabled.
			this.elapsed = (this.elapsed + frameRate)%this.blinkPeriod;
			this.enabled = (this.elapsed <= this.blinkPeriod/2)? true : false;
		}
	}
}
