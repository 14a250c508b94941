/*
 * Builds a container holding slowDownButton (YR). It registers LK and KK handlers that both call
 * ahr.ZF() on the page, cast to JQ.IQ.
 */
using commons.geom;
using commons.io;
using commons.ui;
using commons.ui.commands;
using commons.ui.events;
using commons.ui.layout;
using commons.ui.visual;
using System;
using UnityEngine;
using A;
namespace A {
    public sealed class XR : OI {
        private YR _slowDownButton;
		public XR( SI w ) : base( w ) {}
		public XR() : base() {}
		public YR slowDownButton {
			get {	return this._slowDownButton; }
			private set {	this._slowDownButton = value; }
		}
		public override OI UC( OK w ) {
			id = 8;
			name = XOB.A(18661);
			base.enabled = true;
			clipChildren = false;
			color = new NF(1f,1f,1f,1f);
			elementVisual = YK.A;
				// The first array is {0,1,0,1}, so only the second array {0,-110,80,0} separates
				// the slots: 80 apart in one pair and 110 in the other.
				base.bounds = new SK(  new float[] {0,1,0,1 },  new float[] {0,-110,80,0});
			this.VJ( new EJ() );
			slowDownButton = new YR(interfacePageContent);
			slowDownButton.UC(w);
			VJ().A(slowDownButton);
			this.AB<LK>( XOB.A(7383) ,new EventHandler<LK> ( this.VJ ) );
			this.AB<KK>( XOB.A(7362) ,new EventHandler<KK> ( this.VJ ) );
			this.FD( new JI(XOB.A(13358)) );
			return this;
		}

		private JQ.IQ GetPage() {
			// Throws InvalidCastException unless interfacePageContent is a JQ.IQ.
			return (JQ.IQ)( interfacePageContent );
		}

		public void VJ(object sender,LK e)
							{
			this.GetPage().ahr.ZF();
			}

		public void VJ(object sender,KK e)
							{
			// Tests rp against YD.E, where WR and DS compare it with default(YD). A KK event with
			// any other rp is ignored.
			if (e.rp == YD.E)
							{
				this.GetPage().ahr.ZF();
										}
						}
	}
}
