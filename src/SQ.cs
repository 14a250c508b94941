/*
 * Builds the top HUD group from four sub-groups and keeps four overlapping lists of their elements
 * for switching HUD modes. UC builds the sub-groups, registers VJ under the shared event key, then
 * raises that event, and VJ fills the lists from the sub-groups' properties. UG brings every
 * element of the full list back, passing the cbx entry under the key UQ uses for its show UK. TG
 * hides one mode's list using the key of UQ's hide UK, and an element is disabled only when its
 * callback runs.
 */
using System;
using System.Collections.Generic;
using fenteren.com;
using commons.ui;
using commons.ui.visual;

namespace A {
	public sealed class SQ : OI {
		
		/// <summary>
		/// All four lists hold the same objects. The coin, xp, gem and zone gauges are in every
		/// list. Energy and health appear only in the full list and the list without ranking. The
		/// speed group is in all lists but the reduced one, and the ranking group is in all but the
		/// list without ranking.
		/// </summary>
		private System.Collections.Generic.List<OI> fullHudElements = new System.Collections.Generic.List<OI>();
		private System.Collections.Generic.List<OI> defaultHudElements = new System.Collections.Generic.List<OI>();
		private System.Collections.Generic.List<OI> reducedHudElements = new System.Collections.Generic.List<OI>();
		private System.Collections.Generic.List<OI> hudElementsWithoutRanking = new System.Collections.Generic.List<OI>();
		
		
		private TQ groupLeftElement;
		private YQ groupMiddleLeftElement;
		private AR groupMiddleRightElement;
		private CR groupRightElement;

		
		public SQ(SI page): base(page) {
		}
		
		public SQ() {
		}
		
		public TQ groupLeft {
			get  {
				return this.groupLeftElement;
			}
			private set  {
				this.groupLeftElement = value;
			}
		}
		
		public YQ groupMiddleLeft {
			get  {
				return this.groupMiddleLeftElement;
			}
			private set  {
				this.groupMiddleLeftElement = value;
			}
		}
		
		public AR groupMiddleRight {
			get  {
				return this.groupMiddleRightElement;
			}
			private set  {
				this.groupMiddleRightElement = value;
			}
		}
		
		public CR groupRight {
			get  {
				return this.groupRightElement;
			}
			private set  {
				this.groupRightElement = value;
			}
		}
		
		public override OI UC(OK layout) {
			this.id = 27;
			this.name = "UpGroup";
			base.enabled = true;
			this.clipChildren = false;
			this.color = new NF(1F, 1F, 1F, 1F);
			this.elementVisual = YK.A;
			// The sub-groups are built before AB registers VJ, so the properties the handler reads
			// are already set when the event is raised.
			base.bounds = new SK(new float[] {0F, 0F, 1F, 1F}, new float[] {1F, 1F, -1F, -1F});
			base.VJ(new EJ());
			this.groupLeft = new TQ(this.interfacePageContent);
			this.groupLeft.UC(layout);
			base.VJ().A(this.groupLeft);
			this.groupMiddleLeft = new YQ(this.interfacePageContent);
			this.groupMiddleLeft.UC(layout);
			base.VJ().A(this.groupMiddleLeft);
			this.groupMiddleRight = new AR(this.interfacePageContent);
			this.groupMiddleRight.UC(layout);
			base.VJ().A(this.groupMiddleRight);
			this.groupRight = new CR(this.interfacePageContent);
			this.groupRight.UC(layout);
			base.VJ().A(this.groupRight);
			this.AB(XOB.A(13358), new global::System.EventHandler<JI>(this.VJ));
			this.FD(new JI(XOB.A(13358)));
			return this;
		}
		
		private JQ.IQ GetPage() {
			return (JQ.IQ)this.interfacePageContent;
		}
		
		/// <summary>
		/// Appends without clearing, so each time this handler runs, every list gains another copy
		/// of each element.
		/// </summary>
		public void VJ(object sender, JI e) {
			this.fullHudElements.Add(groupMiddleLeft.coinGaugeInstance);
			this.fullHudElements.Add(groupLeft.energyGaugeInstance);
			this.fullHudElements.Add(groupLeft.healthGaugeInstance);
			this.fullHudElements.Add(groupLeft.speedGroup);
			this.fullHudElements.Add(groupRight.xpGaugeInstance);
			this.fullHudElements.Add(groupMiddleRight.gemGaugeInstance);
			this.fullHudElements.Add(groupRight.zoneGaugeInstance);
			this.fullHudElements.Add(groupRight.hourlyRankingGroup);
			this.defaultHudElements.Add(groupMiddleLeft.coinGaugeInstance);
			this.defaultHudElements.Add(groupLeft.speedGroup);
			this.defaultHudElements.Add(groupRight.xpGaugeInstance);
			this.defaultHudElements.Add(groupMiddleRight.gemGaugeInstance);
			this.defaultHudElements.Add(groupRight.zoneGaugeInstance);
			this.defaultHudElements.Add(groupRight.hourlyRankingGroup);
			this.reducedHudElements.Add(groupMiddleLeft.coinGaugeInstance);
			this.reducedHudElements.Add(groupRight.xpGaugeInstance);
			this.reducedHudElements.Add(groupMiddleRight.gemGaugeInstance);
			this.reducedHudElements.Add(groupRight.zoneGaugeInstance);
			this.reducedHudElements.Add(groupRight.hourlyRankingGroup);
			this.hudElementsWithoutRanking.Add(groupMiddleLeft.coinGaugeInstance);
			this.hudElementsWithoutRanking.Add(groupLeft.energyGaugeInstance);
			this.hudElementsWithoutRanking.Add(groupLeft.healthGaugeInstance);
			this.hudElementsWithoutRanking.Add(groupLeft.speedGroup);
			this.hudElementsWithoutRanking.Add(groupRight.xpGaugeInstance);
			this.hudElementsWithoutRanking.Add(groupMiddleRight.gemGaugeInstance);
			this.hudElementsWithoutRanking.Add(groupRight.zoneGaugeInstance);
		}
		
		/// <summary>
		/// Re-enables the group and each disabled element of the full list, setting enabled before
		/// the cbx entry is passed to VJ. Elements that are already enabled are left untouched. It
		/// ends by passing true to the ranking group's VJ.
		/// </summary>
		public void UG(){
			base.enabled = true;
			foreach(OI element in this.fullHudElements) {
				if(!element.enabled){
					element.enabled = true;
					element.VJ(element.cbx(XOB.A(17022)));				
				}
			}
			this.groupRight.hourlyRankingGroup.VJ(true);
		}
		
	
		/// <summary>
		/// Chooses the list to hide: QDB.A the full list, QDB.D the list without ranking, QDB.C the
		/// reduced list, and any other value the default list. Only QDB.D passes true to the
		/// ranking group's VJ. For example, QDB.C hides the coin, xp, gem, zone and ranking
		/// elements and leaves energy, health and speed unchanged. Nothing here shows elements; UG
		/// does that.
		/// </summary>
		public void TG(QDB mode) {
			System.Collections.Generic.List<OI> targets;
			QDB selectedMode = mode;
			if(selectedMode == QDB.A) {
				targets = this.fullHudElements;
				this.groupRight.hourlyRankingGroup.VJ(false);
			} else if(selectedMode == QDB.D) {
				targets = this.hudElementsWithoutRanking;
				this.groupRight.hourlyRankingGroup.VJ(true);
			} else if(selectedMode == QDB.C) {
				targets = this.reducedHudElements;
				this.groupRight.hourlyRankingGroup.VJ(false);
			} else {
				targets = this.defaultHudElements;
				this.groupRight.hourlyRankingGroup.VJ(false);
			}

			
			foreach(OI element in targets) {
				ElementHider hider = new ElementHider(element);
				hider.Hide();
			}
		}
		
		/// <summary>
		/// One hider is created per element, so each callback disables its own element and no state
		/// is shared. The enabled flag turns false only when WJ invokes OnHidden, not when Hide
		/// returns.
		/// </summary>
		private sealed class ElementHider {
			
			private OI element;
	
			public ElementHider(OI target) {
				this.element = target;
			}
		
			public void Hide() {
				element.WJ(element.cbx(XOB.A(17031)), new System.Action(this.OnHidden));				
			}
			
			private void OnHidden() {
				this.element.enabled = false;
			}
		}
	}
}
