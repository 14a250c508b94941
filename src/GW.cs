/*
 * Builds the clickable background of the text field and its HW content. UC sets a BL visual with
 * QK bounds, adds the HW after running its UC, and registers OnClick under the XOB.A(7383) key, so
 * that a click starts editing on the owning EW.DW.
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
using commons.formats.xml;
using commons.task;
using commons.input;
using commons.ui.commands;

namespace A {
	public sealed class GW : OI {// Text field background
		HW _content;
		public GW(SI scene)
			: base(scene) {
		}
		public GW() {
		}
		public HW content {
			get {
				return this._content;
			}
			private set {
				this._content = value;
			}
		}



		public override OI UC(OK screenSize) {
			this.id = 2;
			this.name = XOB.A(22015);
			this.enabled = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = new BL(CM.SF(), new AG(new F(0, 0),new F(1,1)),XOB.A(10382),new XK(1,1));
			this.bounds = new QK(this.elementVisual, new RK(0.5f,0.5f, 0,0) ,new RK(0.5f,0.5f, 0,0));
			this.VJ(new EJ()); //left right top bottom layout

			this.content = new HW(this.interfacePageContent);
			this.content.UC(screenSize);
			this.VJ().A(this.content);
			this.AB<LK>(XOB.A(7383), this.OnClick);
			this.FD(new JI(XOB.A(13358)));
			return this;
		}

		/// <summary>
		/// The cast throws InvalidCastException unless this element was built with an EW.DW as its
		/// scene, which DW.Create arranges through FW.
		/// </summary>
		private EW.DW GetScene() {
			return (EW.DW)this.interfacePageContent;
		}

		/// <summary>
		/// BeginEditing ignores clicks that arrive while editing is already under way.
		/// </summary>
		public void OnClick(object sender, LK customEvent) {
			this.GetScene().BeginEditing();
		}
	}
}
