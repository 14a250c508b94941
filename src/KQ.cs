/*
 * Builds the root element of the screen page, a container that receives accelerometerHelpZone
 * (LQ), pauseButton, muteButton, slowDownZone, notifications, the countdown group MQ and the top
 * group SQ in that order. Each child is created on the same page, built by its own UC with the
 * shared layout, added to the container, and kept in a read-only property. Like BQ, MQ, SQ, TQ and
 * UQ, it uses YK.A as its visual.
 */
using fenteren.com;
using commons.ui;
using commons.ui.visual;

namespace A {
	public sealed class KQ : OI {
		
		private LQ accelerometerHelpZoneElement;
		private UR pauseButtonElement;
		private HR muteButtonElement;
		private XR slowDownZoneElement;
		private JR notificationsElement;
		private MQ countDownElement;
		private SQ gaugeGroupElement;
	
		
		public KQ(SI page): base(page) {
		}
		
		public KQ() {
		}
		
		public LQ accelerometerHelpZone {
			get  {
				return this.accelerometerHelpZoneElement;
			}
			private set  {
				this.accelerometerHelpZoneElement = value;
			}
		}
		
		public UR pauseButton {
			get  {
				return this.pauseButtonElement;
			}
			private set  {
				this.pauseButtonElement = value;
			}
		}
		
		public HR muteButton {
			get  {
				return this.muteButtonElement;
			}
			private set  {
				this.muteButtonElement = value;
			}
		}
		
		public XR slowDownZone {
			get  {
				return this.slowDownZoneElement;
			}
			private set  {
				this.slowDownZoneElement = value;
			}
		}
		
		public JR notifications {
			get  {
				return this.notificationsElement;
			}
			private set  {
				this.notificationsElement = value;
			}
		}
		
		public MQ countDown {
			get  {
				return this.countDownElement;
			}
			private set  {
				this.countDownElement = value;
			}
		}
		
		public SQ gaugeGroup {
			get  {
				return this.gaugeGroupElement;
			}
			private set  {
				this.gaugeGroupElement = value;
			}
		}

		
		/// <summary>
		/// Every child receives this.interfacePageContent, and LQ and SQ cast it back to JQ.IQ. A
		/// KQ placed on any other page type therefore makes their GetPage throw.
		/// </summary>
		public override OI UC(OK layout) {
			this.id = 1;
			this.name = "Gauge";
			this.enabled = true;
			this.clipChildren = false;
			this.color = new NF(1F, 1F, 1F, 1F);
			this.elementVisual = YK.A;
			this.bounds = new SK(new float[] {0F, 0F, 1F, 1F}, new float[] {0F, 0F, 0F, 0F});
			this.VJ(new EJ());
			this.accelerometerHelpZone = new LQ(this.interfacePageContent);
			this.accelerometerHelpZone.UC(layout);
			this.VJ().A(this.accelerometerHelpZone);
			this.pauseButton = new UR(this.interfacePageContent);
			this.pauseButton.UC(layout);
			this.VJ().A(this.pauseButton);
			this.muteButton = new HR(this.interfacePageContent);
			this.muteButton.UC(layout);
			this.VJ().A(this.muteButton);
			this.slowDownZone = new XR(this.interfacePageContent);
			this.slowDownZone.UC(layout);
			this.VJ().A(this.slowDownZone);
			this.notifications = new JR(this.interfacePageContent);
			this.notifications.UC(layout);
			this.VJ().A(this.notifications);
			this.countDown = new MQ(this.interfacePageContent);
			this.countDown.UC(layout);
			this.VJ().A(this.countDown);
			// SQ is added last, and its UC registers the handler that fills its HUD lists before
			// it raises the shared event.
			this.gaugeGroup = new SQ(this.interfacePageContent);
			this.gaugeGroup.UC(layout);
			this.VJ().A(this.gaugeGroup);
			this.FD(new JI(XOB.A(13358)));
			return this;
		}
		
	}
}
