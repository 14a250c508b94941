/*
 * Builds the element that DS.CreateBonus wraps: a container with one image child, itemClose. Its
 * LK handler calls the page's cct and so reaches ZR.C, just as the back button does.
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
    public sealed class ES : OI {
        public ES( SI w ) : base( w ) {}
		public ES() : base() {}
		public override OI UC( OK w ) {
			id = 19;
			name = XOB.A(13911);
			base.enabled = true;
			clipChildren = false;
			color = new NF(1,1,1,.5f);
			elementVisual = YK.A;
				// The first array holds .025 in slots 0 and 2 and .5 in slots 1 and 3, so only the
				// second array separates each pair. The gaps are 25 - (-13) = 38 and 24 - (-24) =
				// 48.
				base.bounds = new SK(  new float[] {.025f,.5f,.025f,.5f },  new float[] {-13,-24,25,24});
			this.VJ( new EJ() );
			VJ().A(this.CreateItemClose( w ));
			// Unfiltered: every LK event with this key reaches cct.
			this.AB<LK>( XOB.A(7383) ,new EventHandler<LK> ( this.VJ ) );
			this.FD( new JI(XOB.A(13358)) );
			return this;
		}
		private OI CreateItemClose( OK w )
					{
			OI itemClose = new OI(interfacePageContent);
			itemClose.id = 20;
			itemClose.name = "";
			itemClose.enabled = true;
			itemClose.clipChildren = false;
			itemClose.color = new NF(1f,1f,1f,1f);
			itemClose.elementVisual = new BL(CM.CI(),new AG(new F(0,0),new F(1,1)),XOB.A(10382),new XK(1,1));
				// QK receives itemClose.elementVisual, which is why the visual is assigned on the
				// line above.
				itemClose.bounds = new QK(itemClose.elementVisual
								,new RK(.5f,.5f,-5,0)
								,new RK(.5f,.5f,0,0));
			return itemClose;
			}
		private AS.ZR GetPage()
					{
			// Throws InvalidCastException unless interfacePageContent is an AS.ZR.
			return (AS.ZR)( interfacePageContent );
		}

		public void VJ(object sender,LK e)
					{
			this.GetPage().cct();
			}
	}
}
