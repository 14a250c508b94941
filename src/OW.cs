/*
 * Builds the upgrade button: a PW icon plus an unnamed info panel that holds a value text and a
 * caption. UC adds the icon, kept in the icon property for KW.SetIcon, and then the panel from
 * CreateInfoPanel, which adds the value before the caption. The info panel and its texts are plain
 * OI instances with empty names that are not stored, so nothing here can reach them after UC
 * returns.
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
	public sealed class OW : OI {// Upgrade Button
		PW _icon;
		public OW(SI scene)
			: base(scene) {
		}
		public OW() {
		}

		public PW icon {
			get {
				return this._icon;
			}
			private set {
				this._icon = value;
			}
		}

		public override OI UC(OK screenSize) {
			this.id = 2;
			this.name = XOB.A(22142);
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

			this.icon = new PW(this.interfacePageContent);
			this.icon.UC(screenSize);
			this.VJ().A(this.icon);

			this.VJ().A(this.CreateInfoPanel(screenSize));
			this.FD(new JI(XOB.A(13358)));
			return this;
		}

		/// <summary>
		/// Gives the panel a BL visual from CM.VI() with the same QK arguments as GW and WV, plus
		/// an EJ layout for its two text children.
		/// </summary>
		private OI CreateInfoPanel(OK screenSize) {
			OI panel = new OI(this.interfacePageContent);
			panel.id = 4;
			panel.name = string.Empty;
			panel.enabled = true;
			panel.clipChildren = false;
			panel.color = new NF(1f,1f,1f,1f);
			panel.elementVisual = new BL(CM.VI(), new AG(new F(0, 0),new F(1,1)),XOB.A(10382),new XK(1,1));
			panel.bounds = new QK(panel.elementVisual, new RK(0.5f,0.5f, 0,0) ,new RK(0.5f,0.5f, 0,0));
			panel.VJ(new EJ()); //left right top bottom layout

			panel.VJ().A(this.CreateInfoValue(screenSize));
			panel.VJ().A(this.CreateInfoCaption(screenSize));
			return panel;
		}

		private OI CreateInfoValue(OK screenSize) {
			OI panel = new OI(this.interfacePageContent);
			panel.id = 5;
			panel.name = string.Empty;
			panel.enabled = true;
			panel.clipChildren = false;
			panel.color = new NF(0.4862745f,0.101960786f,0f,1f);
			panel.elementVisual = new ZK(XOB.A(14517) ,new EK(EK.HorizontalAlign.HCENTER, EK.VerticalAlign.VCENTER),XOB.A(13474),18,null,commons.ui.visual.TextFormattingType.NONE);
			// Per the labels, x1 and x2 are both 0.5 and y runs from 0.74 to 1.
			panel.bounds = new SK(new float[]{
					0.5f,0.74f,//x1,y1
					0.5f,1//x2,y2
				}, new float[]{
					0,0,0,0//t,l,b,r
				});
			return panel;
		}

		private OI CreateInfoCaption(OK screenSize) {
			OI panel = new OI(this.interfacePageContent);
			panel.id = 6;
			panel.name = string.Empty;
			panel.enabled = true;
			panel.clipChildren = false;
			panel.color = new NF(0.4862745f,0.101960786f,0f,1f);
			panel.elementVisual = new ZK(XOB.A(22169) ,new EK(EK.HorizontalAlign.HCENTER, EK.VerticalAlign.VCENTER),XOB.A(14381),16,new commons.ui.visual.text.GK(new NF(1f,1f,1f,1f)) ,commons.ui.visual.TextFormattingType.NONE);
			// Spans the full width with y from 0 to 0.25 and a left inset of 25; unlike the value
			// text, its ZK also receives a GK built from an all-ones NF.
			panel.bounds = new SK(new float[]{
					0,0f,//x1,y1
					1,0.25f//x2,y2
				}, new float[]{
					0,25,0,0//t,l,b,r
				});
			return panel;
		}
	}
}
