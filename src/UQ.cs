/*
 * Builds the energy gauge. A ZP.YP made from the layout is attached through GJ under one key and
 * passed to layout.A. Two UK objects that differ only in their boolean are registered under key
 * 17022, which SQ.UG passes to cbx, and key 17031, which SQ's hider uses.
 */
using fenteren.com;
using commons.ui;
using commons.ui.visual;

namespace A {
	public sealed class UQ : OI {
		
		public ZP.YP A;
		
		private UK showAnimation;
		private UK hideAnimation;

		
		public UQ(SI page): base(page) {
		}
		
		public UQ() {
		}

		
		public UK show {
			get  {
				return this.showAnimation;
			}
			private set  {
				this.showAnimation = value;
			}
		}
		
		public UK hide {
			get  {
				return this.hideAnimation;
			}
			private set  {
				this.hideAnimation = value;
			}
		}

		
		public override OI UC(OK layout) {
			this.id = 29;
			this.name = "energyGauge";
			this.enabled = true;
			this.clipChildren = false;
			this.color = new NF(1F, 1F, 1F, 1F);
			this.elementVisual = YK.A;
			this.bounds = new SK(new float[] {0.5F, 0F, 0.5F, 1F}, new float[] {-60F, 0F, 0F, 0F});
			this.A = ZP.VJ(null, layout);
			this.VJ(new GJ(this.A, XOB.A(16563)));
			layout.A(this.A);
			// The two UK objects share 0.3 and the same TK. Only the boolean separates the show
			// entry from the hide entry.
			this.show = new UK(0.3F, true, new TK(0F, 0F, 0F, -120F));
			this.VJ(XOB.A(17022), this.show);
			this.hide = new UK(0.3F, false, new TK(0F, 0F, 0F, -120F));
			this.VJ(XOB.A(17031), this.hide);
			this.FD(new JI(XOB.A(13358)));
			return this;
		}
		
	}
}
