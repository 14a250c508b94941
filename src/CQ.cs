/*
 * Builds the level text child of BQ with placeholder text "200", left and top alignment and
 * TextFormattingType.NONE, using the same NF as DQ's color inside its FK.
 */
using fenteren.com;
using commons.ui;
using commons.ui.visual;

namespace A {
	public sealed class CQ : OI {
		
		public CQ(SI page): base(page) {
		}
		
		public CQ() {
		}
		
		public override OI UC(OK layout) {
			this.id = 8;
			this.name = "Level";
			this.enabled = true;
			this.clipChildren = false;
			this.color = new NF(1F, 1F, 1F, 1F);
			this.elementVisual = new ZK("200", new EK(EK.HorizontalAlign.LEFT, EK.VerticalAlign.TOP), XOB.A(14381), 23, new FK(new NF(0.41568628F, 0F, 0.06666667F, 1F)), TextFormattingType.NONE);
			this.bounds = new SK(new float[] {0F, 0F, 1F, 1F}, new float[] {0F, -2F, 0F, 0F});
			this.FD(new JI(XOB.A(13358)));
			return this;
		}
			
	}
}
