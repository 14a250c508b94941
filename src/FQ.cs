/*
 * Builds the level fill inside DQ, reached from BQ as gaugeBG.gaugeLevel. BQ's setters rewrite its
 * se[2], its color and its enabled flag, so the values set here are only starting values.
 */
using fenteren.com;
using commons.ui;
using commons.ui.visual;

namespace A {
	public sealed class FQ : OI {
	
		
		public FQ(SI page): base(page) {
		}
		
		public FQ() {
		}

		
		public override OI UC(OK layout) {
			this.id = 4;
			this.name = "xpLevel";
			this.enabled = true;
			this.clipChildren = false;
			this.color = new NF(1F, 0.96862745F, 0F, 1F);
			this.elementVisual = new BL(CM.HF(), new AG(new F(0F, 0F), new F(1F, 1F)), XOB.A(10382), new XK(1F, 1F));
			this.bounds = new SK(new float[] {0F, 0F, 0.28333333F, 1F}, new float[] {0F, 0F, 0F, 0F});
			this.FD(new JI(XOB.A(13358)));
			return this;
		}

	}
}
