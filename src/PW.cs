/*
 * Builds the upgrade icon, whose click runs the Action stored on the LW.KW scene. Its BL visual is
 * the one KW.SetIcon casts and changes.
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
	public sealed class PW : OI { // Upgrade Icon
		public PW(SI scene)
			: base(scene) {
		}
		public PW() {
		}

		public override OI UC(OK screenSize) {
			this.id = 3;
			this.name = XOB.A(22208);
			this.enabled = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = new BL(CM.LI(), new AG(new F(0, 0),new F(1,1)),XOB.A(10382),new XK(1,1));
			this.bounds = new QK(this.elementVisual, new RK(0.5f,0.5f, 0,0) ,new RK(0.5f,0.5f, 0,0));
			this.AB<LK>(XOB.A(7383), this.OnClick);
			this.FD(new JI(XOB.A(13358)));
			return this;
		}

		/// <summary>
		/// Throws InvalidCastException unless this element was built with an LW.KW scene, which
		/// KW.Create arranges through MW and OW.
		/// </summary>
		private LW.KW GetScene() {
			return (LW.KW)this.interfacePageContent;
		}

		/// <summary>
		/// GetCallback returns null until SetCallback has been called, and in that case Invoke
		/// throws NullReferenceException.
		/// </summary>
		public void OnClick(object sender, LK customEvent) {
			this.GetScene().GetCallback().Invoke();
		}
	}
}
