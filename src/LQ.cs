/*
 * Builds an element whose NF has 0 as its fourth value and wires one event to the page. AB
 * registers VJ under a key, and VJ calls YF on the ahr field of the JQ.IQ page.
 */
using System;
using UnityEngine;
using fenteren.com;
using commons.ui;
using commons.ui.visual;

namespace A {
	public sealed class LQ : OI {

		

		
		public LQ(SI page): base(page) {
		}
		
		public LQ() {
		}
		
		public override OI UC(OK layout) {
			this.id = 2;
			this.name = "AccelerometerHelpZone";
			base.enabled = true;
			this.clipChildren = false;
			this.color = new NF(1F, 0F, 1F, 0F);
			this.elementVisual = new BL(CM.HF(), new AG(new F(0F, 0F), new F(1F, 1F)), XOB.A(10382), new XK(1F, 1F));
			base.bounds = new SK(new float[] {0F, 0.15F, 1F, 1F}, new float[] {0F, 0F, 0F, 0F});
			this.AB(XOB.A(7383), new global::System.EventHandler<LK>(this.VJ));
			this.FD(new JI(XOB.A(13358)));
			return this;
		}
		

		
		private JQ.IQ GetPage() {
			return (JQ.IQ)this.interfacePageContent;
		}
		
		/// <summary>
		/// Throws InvalidCastException when the element sits on another page type, and
		/// NullReferenceException while ahr is unset.
		/// </summary>
		public void VJ(object sender, LK e) {
			this.GetPage().ahr.YF();
		}
	
		
	}
}
