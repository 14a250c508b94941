/*
 * Builds another text row of the level success panel, set up the same way as AW but with 18
 * instead of 36 in its IBB. UC fixes look and position, hooks OnCreated to the JI key it then
 * passes to FD, and returns this; SetContent writes into the IBB that OnCreated installs.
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
using commons.ui.data;
using commons.ui.commands;

namespace A {
	public sealed class BW : OI {//Treasure Coins
		public BW(SI scene)
			: base(scene) {
		}
		public BW() {
		}

		public override OI UC(OK screenSize) {
			this.id = 8;
			this.name = XOB.A(21951);
			this.enabled = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			this.elementVisual = YK.A;
			// y1 and y2 are both 0.73, the largest value among the SK-placed rows in WV, which use
			// 0.15, 0.32, 0.48, 0.58 and 0.73.
			this.bounds = new SK(new float[]{
					0,0.73f,//x1,y1
					1,0.73f//x2,y2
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
			this.elementVisual = new IBB(string.Empty,18,NF.A(4286323200u),null);
		}

		/// <summary>
		/// Calling this before OnCreated has replaced the YK.A visual with an IBB makes the cast
		/// throw InvalidCastException.
		/// </summary>
		public void SetContent(string content) {
			((IBB)this.elementVisual).ZH(content);
		}
	}
}
