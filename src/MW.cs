/*
 * Builds the button layout's root panel, which fills its parent and holds the OW upgrade button
 * followed by the NW name. KW.Create constructs it with the KW as its scene, and KW.SetIcon
 * reaches the icon through upgradeButton.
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
	public sealed class MW : OI {//Panel
		OW _upgradeButton;
		NW _caracName; 
		public MW(SI scene)
			: base(scene) {
		}
		public MW() {
		}

		public OW upgradeButton {
			get {
				return this._upgradeButton;
			}
			private set {
				this._upgradeButton = value;
			}
		}

		public NW caracName {
			get {
				return this._caracName;
			}
			private set {
				this._caracName = value;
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

			// The children get this panel's interfacePageContent, so the cast in PW.GetScene finds
			// the LW.KW; each child runs UC before it is added, and the ids in this tree run from
			// 1 to 7 with no repeats.
			this.upgradeButton = new OW(this.interfacePageContent);
			this.upgradeButton.UC(screenSize);
			this.VJ().A(this.upgradeButton);

			this.caracName = new NW(this.interfacePageContent);
			this.caracName.UC(screenSize);
			this.VJ().A(this.caracName);

			this.FD(new JI(XOB.A(13358)));
			return this;
		}
	}
}
