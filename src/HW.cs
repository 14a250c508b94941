/*
 * Builds the text field's content area, which holds the JW text and the IW caret that
 * DW.UpdateCaret reads through the text and carret properties. UC adds the text first and the
 * caret second, each after its own UC.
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
	public sealed class HW : OI {//Text field content
		JW _text;
		IW _carret;
		public HW(SI scene)
			: base(scene) {
		}
		public HW() {
		}

		public JW text {
			get {
				return this._text;
			}
			private set {
				this._text = value;
			}
		}

		public IW carret {
			get {
				return this._carret;
			}
			private set {
				this._carret = value;
			}
		}

		public override OI UC(OK screenSize) {
			this.id = 3;
			this.name = XOB.A(22038);
			this.enabled = true;
			// The only element in the text field tree with clipChildren set to true.
			this.clipChildren = true;
			this.color = new NF(1f, 1f, 1f, 0.5f);
			this.elementVisual = YK.A;
			// The second array, labelled t,l,b,r, insets the top by 5 and the bottom by -7.
			this.bounds = new SK(new float[]{
					0,0,//x1,y1
					1,1//x2,y2
				}, new float[]{
					5,0,-7,0//t,l,b,r
				});
			this.VJ(new EJ()); //left right top bottom layout

			this.text = new JW(this.interfacePageContent);
			this.text.UC(screenSize);
			this.VJ().A(this.text);

			this.carret = new IW(this.interfacePageContent);
			this.carret.UC(screenSize);
			this.VJ().A(this.carret);
			this.FD(new JI(XOB.A(13358)));
			return this;
		}
	}
}
