/*
 * Configures an image element that forwards input to the page. An LK event always calls ahr.XF(),
 * while a KK event calls it only when its rp equals default(YD).
 */
using A;
using commons.geom;
using commons.io;
using commons.ui;
using commons.ui.commands;
using commons.ui.events;
using commons.ui.layout;
using commons.ui.visual;
using System;
using UnityEngine;
namespace A {
    public sealed class WR : OI {
        public WR( SI w ) : base( w ) {}
		public WR() : base() {}
		public override OI UC( OK w ) {
			id = 4;
			name = XOB.A(18636);
			base.enabled = true;
			clipChildren = false;
			color = new NF(0f,1,1,0f);
			elementVisual = new BL(CM.HF(),new AG(new F(0,0),new F(1,1)),XOB.A(10382),new XK(1,1));
				base.bounds = new SK(  new float[] {0,0,1,1 },  new float[4]);
			this.AB<LK>( XOB.A(7383) ,new EventHandler<LK> ( this.VJ ) );
			this.AB<KK>( XOB.A(7362) ,new EventHandler<KK> ( this.VJ ) );
			this.FD( new JI(XOB.A(13358)) );
			return this;
		}

		private JQ.IQ GetPage() {
			// Throws InvalidCastException unless interfacePageContent is a JQ.IQ, so WR has to be
			// built on such a page, not on the AS.ZR that DS and CS expect.
			return (JQ.IQ)( interfacePageContent );
		}

		public void VJ(object sender,LK e)
							{
			this.GetPage().ahr.XF();
			}

		public void VJ(object sender,KK e)
							{
			// Any other rp value leaves the KK event without effect here.
			if (e.rp == default(YD))
							{
				this.GetPage().ahr.XF();
										}
						}
	}
}
