/*
 * Builds the value text inside DQ with placeholder "12/20", centered both ways and with
 * AUTO_RESIZE formatting. BQ's setters never change this text, so it shows the placeholder until
 * other code sets it.
 */
using fenteren.com;
using commons.ui;
using commons.ui.visual;

namespace A {
	public sealed class EQ : OI {

		
		public EQ(SI page): base(page) {
		}
		
		public EQ() {
		}
		
		public override OI UC(OK layout) {
			this.id = 5;
			this.name = "xpValue";
			this.enabled = true;
			this.clipChildren = false;
			this.color = new NF(1F, 1F, 1F, 1F);
			this.elementVisual = new ZK("12/20", new EK(EK.HorizontalAlign.HCENTER, EK.VerticalAlign.VCENTER), XOB.A(14381), 20, new FK(new NF(0.41568628F, 0F, 0.06666667F, 1F)), TextFormattingType.AUTO_RESIZE);
			this.bounds = new SK(new float[] {0.2F, 0F, 1F, 1F}, new float[] {0F, -2F, -6F, 0F});
			this.FD(new JI(XOB.A(13358)));
			return this;
		}

		
	}
}
