/*
 * Builds the level success screen's root panel, which fills its parent and holds one VV child that
 * runs UC before it is added. The VV is exposed through levelSuccessScreen, and callers use that
 * to reach its Hide.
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
	public sealed class UV : OI {//Panel
		VV _levelSuccessScreen;
		public UV(SI scene)
			: base(scene) {
		}
		public UV() {
		}

		public VV levelSuccessScreen {
			get {
				return _levelSuccessScreen;
			}
			private set {
				_levelSuccessScreen = value;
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

			// The child shares this panel's interfacePageContent, which VV and the rows in WV cast
			// to LevelSuccessDialog.LevelSuccessDialogPage; ids through this tree run from 1 to 10
			// without repeats.
			this.levelSuccessScreen = new VV(this.interfacePageContent);
			this.levelSuccessScreen.UC(screenSize);
			this.VJ().A(this.levelSuccessScreen);
			this.FD(new JI(XOB.A(13358)));
			return this;
		}
	}
}
