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
	/// <summary>
	/// The next-level button sits at 85% of the height and is centred horizontally.
	/// </summary>
	public sealed class YV : OI {// Next Level
		ZV _nextLevelText;
		public YV(SI scene)
			: base(scene) {
		}
		public YV() {
		}

		public ZV nextLevelText {
			get {
				return this._nextLevelText;
			}
			private set {
				this._nextLevelText = value;
			}
		}


		public override OI UC(OK screenSize) {
			this.id = 9;
			this.name = XOB.A(21791);
			this.enabled = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			// The button image sets its size through the QK bounds below.
			this.elementVisual = new BL(CM.JF(), new AG(new F(0, 0),new F(1,1)),XOB.A(10382),new XK(1,1));
			// The first anchor is 0.5,0.85 against the element's 0.5,0.5, so the centre of the
			// button lands at 85% of the height.
			this.bounds = new QK(this.elementVisual, new RK(0.5f,0.85f, 0,0) ,new RK(0.5f,0.5f, 0,0));
			this.VJ(new EJ()); //left right top bottom layout

			this.nextLevelText = new ZV(this.interfacePageContent);
			this.nextLevelText.UC(screenSize);
			this.VJ().A(this.nextLevelText);

			// A click is forwarded to the scene's successListener, not handled here.
			this.AB<LK>(XOB.A(7383), this.OnClick);
            
			this.FD(new JI(XOB.A(13358)));
			return this;
		}

		/// <summary>
		/// Casts to LevelSuccessDialog.LevelSuccessDialogPage, so this panel must be built inside that scene, or the cast throws an
		/// InvalidCastException.
		/// </summary>
		private LevelSuccessDialog.LevelSuccessDialogPage GetScene() {
			return (LevelSuccessDialog.LevelSuccessDialogPage)this.interfacePageContent;
		}

		/// <summary>
		/// Calls DI on the scene's successListener.
		/// </summary>
		public void OnClick(object sender, LK customEvent) {
			this.GetScene().successListener.DI();
		}
	}
}
