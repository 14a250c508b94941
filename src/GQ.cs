/*
 * Builds the bottom label of a gauge with placeholder "COLLECTING GOLDS", right and bottom
 * aligned. Its own color matches DQ's, while the FK given to ZK takes NF(1,1,1,1), the reverse of
 * CQ and EQ. BQ.VJ later rewrites its sf[2] and sf[3].
 */
using fenteren.com;
using commons.ui;
using commons.ui.visual;

namespace A {
	public sealed class GQ : OI {
		
		
		public GQ(SI page): base(page) {
		}
		
		public GQ() {
		}
		
		public override OI UC(OK layout) {
			this.id = 7;
			this.name = "generalValue";
			this.enabled = true;
			this.clipChildren = false;
			this.color = new NF(0.41568628F, 0F, 0.06666667F, 1F);
			this.elementVisual = new ZK("COLLECTING GOLDS", new EK(EK.HorizontalAlign.RIGHT, EK.VerticalAlign.BOTTOM), XOB.A(14381), 20, new FK(new NF(1F, 1F, 1F, 1F)), TextFormattingType.NONE);
			this.bounds = new SK(new float[] {0F, 0F, 0F, 0F}, new float[] {0F, 0F, 116F, 50F});
			this.FD(new JI(XOB.A(13358)));
			return this;
		}

		
	}
}
