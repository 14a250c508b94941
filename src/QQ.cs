/*
 * Builds countDownGO with id 26 from CM.OJ(), placed like the numbered counters. It is the only
 * one of the four that starts enabled, although its MQ parent starts disabled.
 */
using fenteren.com;
using commons.ui;
using commons.ui.visual;

namespace A {
	public sealed class QQ : OI {
		public QQ(SI page): base(page) {
		}
		
		public QQ() {
		}
	
		public override OI UC(OK layout) {
			this.id = 26;
			this.name = "countDownGO";
			this.enabled = true;
			this.clipChildren = false;
			this.color = new NF(1F, 1F, 1F, 1F);
			this.elementVisual = new BL(CM.OJ(), new AG(new F(0F, 0F), new F(1F, 1F)), XOB.A(10382), new XK(1F, 1F));
			this.bounds = new QK(this.elementVisual, new RK(0.5F, 0.5F, 0F, 0F), new RK(0.5F, 0.5F, 0F, 0F));
			this.FD(new JI(XOB.A(13358)));
			return this;
		}

		
	}
}
