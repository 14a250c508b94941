/*
 * Builds the back button: an image element with one text child and an LK handler. That handler
 * calls the page's cct, which in turn runs ZR.C.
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
namespace A {
    public sealed class CS : OI {
        public CS( SI w ) : base( w ) {}
		public CS() : base() {}
		public override OI UC( OK w ) {
			id = 31;
			name = XOB.A(14820);
			base.enabled = true;
			clipChildren = false;
			color = new NF(1f,1f,1f,1f);
			elementVisual = new BL(CM.JF(),new AG(new F(0,0),new F(1,1)),XOB.A(10382),new XK(1,1));
				base.bounds = new QK(elementVisual,new RK(1f,1f,-10f,-10f),new RK(1f,1f,0f,0f));
			this.VJ( new EJ() );
			VJ().A(this.CreateText( w ));
			// Binds the LK overload of VJ. Any LK event with this key reaches cct with no filter,
			// unlike the KK handler in DS, which checks rp.
			this.AB<LK>( XOB.A(7383) ,new EventHandler<LK> ( this.VJ ) );
			this.FD( new JI(XOB.A(13358)) );
			return this;
		}
		private OI CreateText( OK w )
							{
			// The text child is kept only as a child, not in a property, so nothing outside this
			// class reaches it directly.
			OI text = new OI(interfacePageContent);
			text.id = 32;
			text.name = "";
			text.enabled = true;
			text.clipChildren = false;
			text.color = new NF(0.45882353f,0.09803922f,0,1);
			text.elementVisual = new ZK(XOB.A(14841),new EK(EK.HorizontalAlign.HCENTER,EK.VerticalAlign.VCENTER),XOB.A(13474),20,null,commons.ui.visual.TextFormattingType.NONE);
				text.bounds = new SK(  new float[] {0,0,1,1 },  new float[4]);
			return text;
		}
		private AS.ZR GetPage()
							{
			// Throws InvalidCastException if interfacePageContent is not an AS.ZR, so a CS has to
			// be built on a ZR page, as BS.UC does.
			return (AS.ZR)( interfacePageContent );
		}
		public void VJ(object sender,LK e )
							{
			this.GetPage().cct();
			}
	}
}
