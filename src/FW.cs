/*
 * Builds the root panel of the text field layout, which fills its parent and holds the GW
 * background. DW.Create constructs it with the DW as its scene, and DW.UpdateCaret reaches the
 * caret through textFieldBG.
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
using commons.ui.data;
using commons.ui.commands;

namespace A {
	public sealed class FW : OI {//Panel
		GW _textFieldBG;
		public FW(SI scene)
			: base(scene) {
		}
		public FW() {
		}

		public GW textFieldBG {
			get {
				return this._textFieldBG;
			}
			private set {
				this._textFieldBG = value;
			}
		}

		public override OI UC(OK screenSize) {
			this.id = 1;
			this.name = XOB.A(13349);
			this.enabled = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = YK.A;
			this.bounds = new SK(new float[]{
					0,0,//x1,y1
					1,1//x2,y2
				}, new float[]{
					0,0,0,0//t,l,b,r
				});
			this.VJ(new EJ()); //left right top bottom layout

			// The child gets this panel's interfacePageContent, so the cast in GW.GetScene finds
			// the same EW.DW; the child's UC runs before it is added.
			this.textFieldBG = new GW(this.interfacePageContent);
			this.textFieldBG.UC(screenSize);
			this.VJ().A(this.textFieldBG);
			this.FD(new JI(XOB.A(13358)));
			return this;
		}
	}
}
