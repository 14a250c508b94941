/*
 * Builds a gauge from four children on one page: the background bar DQ, which holds the level fill
 * and the value text, then the image HQ, the bottom label GQ and the level label CQ. It then
 * offers setters that restyle the gauge. UC must run before any VJ overload, because every setter
 * goes through the child fields that UC fills.
 */
using UnityEngine;
using fenteren.com;
using commons.ui;
using commons.ui.visual;

namespace A {
	public sealed class BQ : OI {
		
		private DQ gaugeBGElement;
		private HQ gaugeImageElement;
		private GQ gaugeBottomElement;
		private CQ caracLevelElement;
	
		
		public BQ(SI page): base(page) {
		}
		
		public BQ() {
		}
		
		public DQ gaugeBG {
			get  {
				return this.gaugeBGElement;
			}
			private set  {
				this.gaugeBGElement = value;
			}
		}
		
		public HQ gaugeImage {
			get  {
				return this.gaugeImageElement;
			}
			private set  {
				this.gaugeImageElement = value;
			}
		}
		
		public GQ gaugeBottom {
			get  {
				return this.gaugeBottomElement;
			}
			private set  {
				this.gaugeBottomElement = value;
			}
		}
		
		public CQ caracLevel {
			get  {
				return this.caracLevelElement;
			}
			private set  {
				this.caracLevelElement = value;
			}
		}
		
		/// <summary>
		/// The container from base.VJ(new EJ()) has to exist before the base.VJ().A calls. Each
		/// child is built with the shared layout before it is added.
		/// </summary>
		public override OI UC(OK layout) {
			this.id = 2;
			this.name = "NameGauge";
			base.enabled = true;
			this.clipChildren = false;
			this.color = new NF(1F, 1F, 1F, 1F);
			this.elementVisual = YK.A;
			base.bounds = new SK(new float[] {0F, 0F, 1F, 1F}, new float[] {0F, 0F, 0F, 0F});
			base.VJ(new EJ());
			this.gaugeBG = new DQ(this.interfacePageContent);
			this.gaugeBG.UC(layout);
			base.VJ().A(this.gaugeBG);
			this.gaugeImage = new HQ(this.interfacePageContent);
			this.gaugeImage.UC(layout);
			base.VJ().A(this.gaugeImage);
			this.gaugeBottom = new GQ(this.interfacePageContent);
			this.gaugeBottom.UC(layout);
			base.VJ().A(this.gaugeBottom);
			this.caracLevel = new CQ(this.interfacePageContent);
			this.caracLevel.UC(layout);
			base.VJ().A(this.caracLevel);
			// Dispatches a JI event once the tree is built; the SQ group subscribes to this
			// same event name.
			this.FD(new JI(XOB.A(13358)));
			return this;
		}
		
		/// <summary>
		/// Swaps the image found by name through the page, and overwrites the background bar's four
		/// sf values. The bottom label keeps its own sf[0] and sf[1] but takes the same right value
		/// and a bottom value 20 larger. For example, right 116 and bottom 30 give the bar
		/// {25-style offsets, 116, 30} and the label 116 and 50, the values DQ and GQ start with.
		/// </summary>
		public void VJ(string imageName, float offsetLeft, float offsetTop, float offsetRight, float offsetBottom){
			((BL)this.gaugeImage.elementVisual).VJ(interfacePageContent.nl.ng.B(imageName));
			SK bg = (SK)gaugeBG.bounds;
			bg.sf[0] = offsetLeft;
			bg.sf[1] = offsetTop;
			bg.sf[2] = offsetRight;
			bg.sf[3] = offsetBottom;
	
			bg = (SK)gaugeBottom.bounds;
			bg.sf[2] = offsetRight;
			bg.sf[3] = offsetBottom+20;			
		}
		
		/// <summary>
		/// Writes current/maximum into se[2] of the level fill's bounds; for example, 12 and 20
		/// give 0.6. The result is not clamped, and a zero maximum gives infinity, or NaN when
		/// current is also zero.
		/// </summary>
		public void VJ(float current, float maximum) {
			float ratio = current / maximum;
			SK levelLayout = (SK)this.gaugeBG.gaugeLevel.bounds;
			levelLayout.se[2] = ratio;
		}
		
		public void VJ(NF levelColor) {
			this.gaugeBG.gaugeLevel.color = levelColor;
		}
		
		/// <summary>
		/// Toggles only the level fill; the bar behind it and the labels keep their state.
		/// </summary>
		public void VJ(bool visible) {
			this.gaugeBG.gaugeLevel.enabled = visible;
		}
	}
}
