/*
 * Builds the gauge image whose bounds are a QK built from its own visual with two zero RK values.
 * BQ.VJ(string, ...) casts elementVisual back to BL to change the image, so this visual has to
 * stay a BL.
 */
using fenteren.com;
using commons.ui;
using commons.ui.visual;

namespace A {
	public sealed class HQ : OI {
	
		
		public HQ(SI page): base(page) {
		}
		
		public HQ() {
		}

		
		public override OI UC(OK layout) {
			this.id = 6;
			this.name = "Image";
			this.enabled = true;
			this.clipChildren = false;
			this.color = new NF(1F, 1F, 1F, 1F);
			this.elementVisual = new BL(CM.RF(), new AG(new F(0F, 0F), new F(1F, 1F)), XOB.A(10382), new XK(1F, 1F));
			this.bounds = new QK(this.elementVisual, new RK(0F, 0F, 0F, 0F), new RK(0F, 0F, 0F, 0F));
			this.FD(new JI(XOB.A(13358)));
			return this;
		}

		
	}
}
