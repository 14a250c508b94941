/*
 * Builds the left sub-group of SQ, adding the energy gauge, health gauge and speed group in that
 * order. SQ's handler reads all three properties when it fills its HUD lists: energy and health go
 * into two lists and speedGroup into three. These properties must therefore be set by UC before
 * that handler runs.
 */
using fenteren.com;
using commons.ui;
using commons.ui.visual;

namespace A {
	public sealed class TQ : OI {
		
		private UQ energyGaugeElement;
		private VQ healthGaugeElement;
		private WQ speedGroupElement;
		
		public TQ(SI page): base(page) {
		}
		
		public TQ() {
		}
		
		public UQ energyGaugeInstance {
			get  {
				return this.energyGaugeElement;
			}
			private set  {
				this.energyGaugeElement = value;
			}
		}
		
		public VQ healthGaugeInstance {
			get  {
				return this.healthGaugeElement;
			}
			private set  {
				this.healthGaugeElement = value;
			}
		}
		
		public WQ speedGroup {
			get  {
				return this.speedGroupElement;
			}
			private set  {
				this.speedGroupElement = value;
			}
		}
		
		public override OI UC(OK layout) {
			this.id = 28;
			this.name = "groupLeft";
			this.enabled = true;
			this.clipChildren = false;
			this.color = new NF(1F, 1F, 1F, 1F);
			this.elementVisual = YK.A;
			this.bounds = new SK(new float[] {0F, 0F, 0.25F, 1F}, new float[] {0F, 0F, 0F, 0F});
			this.VJ(new EJ());
			this.energyGaugeInstance = new UQ(this.interfacePageContent);
			this.energyGaugeInstance.UC(layout);
			this.VJ().A(this.energyGaugeInstance);
			this.healthGaugeInstance = new VQ(this.interfacePageContent);
			this.healthGaugeInstance.UC(layout);
			this.VJ().A(this.healthGaugeInstance);
			this.speedGroup = new WQ(this.interfacePageContent);
			this.speedGroup.UC(layout);
			this.VJ().A(this.speedGroup);
			this.FD(new JI(XOB.A(13358)));
			return this;
		}

	}
}
