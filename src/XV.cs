/*
 * Builds the level coins row of the level success panel. UC fixes its look and its full-width
 * position at 0.32, hooks OnCreated to the JI key it then passes to FD, and returns this.
 * OnCreated installs an IBB with the same arguments AW uses, and SetContent writes into it through
 * ZH.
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
using commons.experimental.commons.ui.animation;
using commons.animatics;

namespace A {
	public sealed class XV : OI {// Level Coins
		public XV(SI scene)
			: base(scene) {
		}
		public XV() {
		}

		public override OI UC(OK screenSize) {
			this.id = 5;
			this.name = XOB.A(21760);
			this.enabled = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = YK.A;
			this.bounds = new SK(new float[]{
					0,0.32f,//x1,y1
					1,0.32f//x2,y2
				}, new float[]{
					0,0,0,0//t,l,b,r
				});

			this.AB<JI>(XOB.A(13358), this.OnCreated);
			this.FD(new JI(XOB.A(13358)));
			return this;
		}

		private LevelSuccessDialog.LevelSuccessDialogPage GetScene() {
			return (LevelSuccessDialog.LevelSuccessDialogPage)this.interfacePageContent;
		}

		public void OnCreated(object sender, JI generalEvent) {
			this.elementVisual = new IBB(string.Empty,36,NF.A(4279280383u),null);
		}

		/// <summary>
		/// The cast throws InvalidCastException unless OnCreated has already stored an IBB in
		/// elementVisual.
		/// </summary>
		public void SetContent(string content) {
			((IBB)this.elementVisual).ZH(content);
		}
	}
}
