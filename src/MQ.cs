/*
 * Builds the countdown group, which starts disabled. It holds a background and then countDown3,
 * countDown2, countDown1 and countDownGO, in that order, and of these only GO starts enabled. WJ
 * and VJ work as a pair around se[1] of the group's bounds: WJ saves the current value and resets
 * it to CountDownTopAnchor, and VJ writes the saved value back.
 */
using fenteren.com;
using commons.ui;
using commons.ui.visual;

namespace A {
	public sealed class MQ : OI {
		
		
		
		/// <summary>
		/// This is also the second entry of the first bounds array in UC, so WJ returns se[1] to
		/// the position the group was built with.
		/// </summary>
		private const float CountDownTopAnchor = 0.18F;
		/// <summary>
		/// This is 0 until WJ runs, so calling VJ first writes 0 into se[1].
		/// </summary>
		private float savedTopAnchor;
		private PQ countDown3Element;
		private OQ countDown2Element;
		private NQ countDown1Element;
		private QQ countDownGOElement;


		
		public MQ(SI page): base(page) {
		}
		
		public MQ() {
		}

		
		public PQ countDown3 {
			get  {
				return this.countDown3Element;
			}
			private set  {
				this.countDown3Element = value;
			}
		}
		
		public OQ countDown2 {
			get  {
				return this.countDown2Element;
			}
			private set  {
				this.countDown2Element = value;
			}
		}
		
		public NQ countDown1 {
			get  {
				return this.countDown1Element;
			}
			private set  {
				this.countDown1Element = value;
			}
		}
		
		public QQ countDownGO {
			get  {
				return this.countDownGOElement;
			}
			private set  {
				this.countDownGOElement = value;
			}
		}

		
		public override OI UC(OK layout) {
			this.id = 21;
			this.name = "countDownGroup";
			base.enabled = false;
			this.clipChildren = false;
			this.color = new NF(1F, 1F, 1F, 1F);
			this.elementVisual = YK.A;
			base.bounds = new SK(new float[] {0.5F, CountDownTopAnchor, 0.5F, 1F}, new float[] {0F, 0F, 0F, 0F});
			base.VJ(new EJ());
			base.VJ().A(this.CreateCountDownBackground(layout));
			this.countDown3 = new PQ(this.interfacePageContent);
			this.countDown3.UC(layout);
			base.VJ().A(this.countDown3);
			this.countDown2 = new OQ(this.interfacePageContent);
			this.countDown2.UC(layout);
			base.VJ().A(this.countDown2);
			this.countDown1 = new NQ(this.interfacePageContent);
			this.countDown1.UC(layout);
			base.VJ().A(this.countDown1);
			this.countDownGO = new QQ(this.interfacePageContent);
			this.countDownGO.UC(layout);
			base.VJ().A(this.countDownGO);
			this.FD(new JI(XOB.A(13358)));
			return this;
		}
		
		/// <summary>
		/// The background gets id 22 but no name and is kept in no field, so it can be reached only
		/// through the container. Its bounds come from its own visual, like the four counters.
		/// </summary>
		private OI CreateCountDownBackground(OK layout) {
			OI background = new OI(this.interfacePageContent);
			background.id = 22;
			background.enabled = true;
			background.clipChildren = false;
			background.color = new NF(1F, 1F, 1F, 1F);
			background.elementVisual = new BL(CM.NJ(), new AG(new F(0F, 0F), new F(1F, 1F)), XOB.A(10382), new XK(1F, 1F));
			background.bounds = new QK(background.elementVisual, new RK(0.5F, 0.5F, 0F, 0F), new RK(0.5F, 0.5F, 0F, 0F));
			return background;
		}
		
		public void VJ() {
			this.SetTopAnchor(this.savedTopAnchor);
		}
		
		public void WJ() {
			SK layoutRect = (SK)base.bounds;
			this.savedTopAnchor = layoutRect.se[1];
			this.SetTopAnchor(CountDownTopAnchor);
		}

		
		private void SetTopAnchor(float top) {
			SK layoutRect = (SK)base.bounds;
			layoutRect.se[1] = top;
		}
	}
}
