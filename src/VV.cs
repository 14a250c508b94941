/*
 * Builds the level success screen, which holds the WV panel and two UK animations. UC registers
 * apperance and disapperance under separate keys, hooks OnCreated to the JI key it then passes to
 * FD, and returns this. OnCreated starts apperance, and Hide runs disapperance and passes the
 * caller's listener on to WJ.
 */
using System;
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
	public sealed class VV : OI {//Level Success Screen
		WV _levelSuccessPanel;
		UK _apperance;
		UK _disapperance;
		public VV(SI scene)
			: base(scene) {
		}
		public VV() {
		}

		public WV levelSuccessPanel {
			get {
				return this._levelSuccessPanel;
			}
			private set {
				this._levelSuccessPanel = value;
			}
		}

		public UK apperance {
			get {
				return this._apperance;
			}
			private set {
				this._apperance = value;
			}
		}

		public UK disapperance {
			get {
				return this._disapperance;
			}
			private set {
				this._disapperance = value;
			}
		}

		public override OI UC(OK screenSize) {
			this.id = 2;
			this.name = XOB.A(21588);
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

			this.levelSuccessPanel = new WV(this.interfacePageContent);
			this.levelSuccessPanel.UC(screenSize);
			this.VJ().A(this.levelSuccessPanel);

			// The two UK instances mirror each other: both use 0.3f, their flags are true and
			// false, and their TK first arguments are 1 and -1.
			this.apperance = new UK(0.3f, true, new TK(1,0,0,0));
			this.VJ(XOB.A(14069),this.apperance);

            this.disapperance = new UK(0.3f, false, new TK(-1,0,0,0));
			this.VJ(XOB.A(14088),this.disapperance);

			this.AB<JI>(XOB.A(13358), this.OnCreated);
            this.FD(new JI(XOB.A(13358)));
			return this;
		}

		/// <summary>
		/// Throws InvalidCastException unless this element was built inside a
		/// LevelSuccessDialog.LevelSuccessDialogPage.
		/// </summary>
		private LevelSuccessDialog.LevelSuccessDialogPage GetScene() {
			return (LevelSuccessDialog.LevelSuccessDialogPage)this.interfacePageContent;
		}

		public void OnCreated(object sender, JI generalEvent) {
			this.VJ(this.apperance);
		}

		/// <summary>
		/// disapperance is assigned only in UC, so calling Hide before UC passes null to WJ.
		/// </summary>
		public void Hide(System.Action onCompleteListener) {
			this.WJ(this.disapperance,onCompleteListener);
		}
	}
}
