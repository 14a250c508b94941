/*
 * Builds the level success panel and adds six children in a fixed order: the label from
 * CreateLevelCoinsLabel, the XV row, the label from CreateTimeBonusLabel, the AW row, the BW row
 * and the YV button. The three rows and the button are exposed through properties, where callers
 * can reach SetContent, while the two labels are unnamed OI instances that are not kept. Each
 * child gets this panel's interfacePageContent and runs UC before it is added to the EJ layout.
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
	public sealed class WV : OI { //Level success panel
		XV _levelCoinsGroup;
		AW _timeToSuccessBonusCoinsGroup;
		BW _treasureCoinsGroup;
		YV _nextLevelButton;
		public WV(SI scene)
			: base(scene) {
		}
		public WV() {
		}

		public XV levelCoinsGroup {
			get {
				return this._levelCoinsGroup;
			}
			private set {
				this._levelCoinsGroup = value;
			}
		}

		public AW timeToSuccessBonusCoinsGroup {
			get {
				return this._timeToSuccessBonusCoinsGroup;
			}
			private set {
				this._timeToSuccessBonusCoinsGroup = value;
			}
		}

		public BW treasureCoinsGroup {
			get {
				return this._treasureCoinsGroup;
			}
			private set {
				this._treasureCoinsGroup = value;
			}
		}

		public YV nextLevelButton {
			get {
				return this._nextLevelButton;
			}
			private set {
				this._nextLevelButton = value;
			}
		}

		public override OI UC(OK screenSize) {
			this.id = 3;
			this.name = XOB.A(21625);
			this.enabled = true;
			this.clipChildren = false;
			this.color = new NF(1f, 1f, 1f, 1f);
			// A BL visual from CM.QJ() with QK bounds; the rows inside are placed by SK bounds
			// whose y values rise in the order they are added: 0.15, 0.32, 0.48, 0.58 and 0.73.
			this.elementVisual = new BL(CM.QJ(), new AG(new F(0, 0),new F(1,1)),XOB.A(10382),new XK(1,1));
			this.bounds = new QK(this.elementVisual, new RK(0.5f,0.5f, 0,0) ,new RK(0.5f,0.5f, 0,0));
			this.VJ(new EJ()); //left right top bottom layout

			// The children's ids, including those of the helper-built labels, continue from 4 to
			// 9, with ZV inside YV at 10, so no id repeats in this tree.
			this.VJ().A(this.CreateLevelCoinsLabel(screenSize));

			this.levelCoinsGroup = new XV(this.interfacePageContent);
			this.levelCoinsGroup.UC(screenSize);
			this.VJ().A(this.levelCoinsGroup);

			this.VJ().A(this.CreateTimeBonusLabel(screenSize));

			this.timeToSuccessBonusCoinsGroup = new AW(this.interfacePageContent);
			this.timeToSuccessBonusCoinsGroup.UC(screenSize);
			this.VJ().A(this.timeToSuccessBonusCoinsGroup);

			this.treasureCoinsGroup = new BW(this.interfacePageContent);
			this.treasureCoinsGroup.UC(screenSize);
			this.VJ().A(this.treasureCoinsGroup);

			this.nextLevelButton = new YV(this.interfacePageContent);
			this.nextLevelButton.UC(screenSize);
			this.VJ().A(this.nextLevelButton);

			this.FD(new JI(XOB.A(13358)));
			return this;
		}

      	private OI CreateLevelCoinsLabel(OK screenSize) {
			OI panel = new OI(this.interfacePageContent);
			panel.id = 4;
			panel.name = string.Empty;
			panel.enabled = true;
			panel.clipChildren = false;
			panel.color = new NF(0.8784314f,0.16862746f,0f,1f);
			panel.elementVisual = new ZK(XOB.A(21660) ,new EK(EK.HorizontalAlign.HCENTER, EK.VerticalAlign.VCENTER),XOB.A(13474),24,null,commons.ui.visual.TextFormattingType.NONE);
			// Both y values are 0.15 across the full width, the first of the rows.
			panel.bounds = new SK(new float[]{
					0,0.15f,//x1,y1
					1,0.15f//x2,y2
				}, new float[]{
					0,0,0,0//t,l,b,r
				});
			return panel;
		}

		private OI CreateTimeBonusLabel(OK screenSize) {
			OI panel = new OI(this.interfacePageContent);
			panel.id = 6;
			panel.name = string.Empty;
			panel.enabled = true;
			panel.clipChildren = false;
			panel.color = new NF(0.4627451f,0.08235294f,0f,1f);
			panel.elementVisual = new ZK(XOB.A(21703) ,new EK(EK.HorizontalAlign.HCENTER, EK.VerticalAlign.VCENTER),XOB.A(13474),20,null,commons.ui.visual.TextFormattingType.NONE);
			// Sits at 0.48, between XV at 0.32 and AW at 0.58.
			panel.bounds = new SK(new float[]{
					0,0.48f,//x1,y1
					1,0.48f//x2,y2
				}, new float[]{
					0,0,0,0//t,l,b,r
				});
			return panel; 
		}
	}
}
