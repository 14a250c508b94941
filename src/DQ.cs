/*
 * Builds the background bar of a gauge, tinted with the NF that CQ and EQ pass to their text. It
 * holds the level fill FQ and the value text EQ, which BQ reaches through gaugeLevel. Its second
 * bounds array {25, 10, 116, 30} is what BQ.VJ(string, ...) overwrites.
 */
using UnityEngine;
using fenteren.com;
using commons.ui;
using commons.ui.visual;

namespace A {
	public sealed class DQ : OI {
		
		private FQ gaugeLevelElement;
		private EQ contentValueElement;
	
		
		public DQ(SI page): base(page) {
		}
		
		public DQ() {
		}
		
		public FQ gaugeLevel {
			get  {
				return this.gaugeLevelElement;
			}
			private set  {
				this.gaugeLevelElement = value;
			}
		}
		
		public EQ contentValue {
			get  {
				return this.contentValueElement;
			}
			private set  {
				this.contentValueElement = value;
			}
		}

		
		public override OI UC(OK layout) {
			this.id = 3;
			this.name = "Level Bar";
			this.enabled = true;
			this.clipChildren = false;
			this.color = new NF(0.41568628F, 0F, 0.06666667F, 1F);
			this.elementVisual = new BL(CM.HF(), new AG(new F(0F, 0F), new F(1F, 1F)), XOB.A(10382), new XK(1F, 1F));
			this.bounds = new SK(new float[] {0F, 0F, 0F, 0F}, new float[] {25F, 10F, 116F, 30F});
			// The container must be installed before the two VJ().A calls, and the fill is added
			// before the text.
			this.VJ(new EJ());
			this.gaugeLevel = new FQ(this.interfacePageContent);
			this.gaugeLevel.UC(layout);
			this.VJ().A(this.gaugeLevel);
			this.contentValue = new EQ(this.interfacePageContent);
			this.contentValue.UC(layout);
			this.VJ().A(this.contentValue);
			this.FD(new JI(XOB.A(13358)));
			return this;
		}

		
	}
}
