/*
 * Builds countDown1 with id 25 from CM.KJ(), placed by a QK built from its own visual with both RK
 * values (0.5, 0.5, 0, 0). Like countDown2 and countDown3, it starts disabled.
 */
using fenteren.com;
using commons.ui;
using commons.ui.visual;

namespace A {
	public sealed class NQ : OI {

		
		public NQ(SI page): base(page) {
		}
		
		public NQ() {
		}

		public override OI UC(OK layout) {
			this.id = 25;
			this.name = "countDown1";
			this.enabled = false;
			this.clipChildren = false;
			this.color = new NF(1F, 1F, 1F, 1F);
			this.elementVisual = new BL(CM.KJ(), new AG(new F(0F, 0F), new F(1F, 1F)), XOB.A(10382), new XK(1F, 1F));
			this.bounds = new QK(this.elementVisual, new RK(0.5F, 0.5F, 0F, 0F), new RK(0.5F, 0.5F, 0F, 0F));
			this.FD(new JI(XOB.A(13358)));
			return this;
		}

		
	}
}
