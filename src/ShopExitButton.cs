/*
 * Builds the shop's exit button, id 33, and forwards its OnClicked handler to the shop page's ccv.
 * UC passes OnClicked to AB under XOB.A(7383), the key the shop tabs use, and then calls FD with
 * the XOB.A(13358) JI.
 */
using System;
using rocketBird.ui.factories.veui;
using eng;
using commons.ui.layout;
using commons.ui.factories;
using commons.ui.visual;
using commons.ui;
using elem = commons.ui.element;
using tp.locale;
using tp.resources;
using eng.data.properties;
using eng.data.properties.types;
using eng.data.tables;
using eng.data.tables.types;
using commons.ui.images;
using eng.locale;
using eng.@event;
using eng.data;
using rocketBird.ingame.states.hub.shop;
using tp.commons.utils.geom;

namespace A
{
    // exit button
    public sealed class ShopExitButton : OI
    {
       
        public ShopExitButton(SI page):base(page)
        {
        }       
        
        public ShopExitButton()
        {
        }


       
        // element factory method
        public override OI UC(OK context)
        {
            this.id = 33;
            this.name = XOB.A(19879);
            base.enabled = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            this.elementVisual = new BL(CM.FI(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1f, 1f));
            // Leading values 1 and 0 in the first RK, as in AffordableCostumesIcon, with offsets
            // -6 and 10.
            base.bounds = (ZI)new QK(this.elementVisual, new RK(1f, 0f, -6f, 10f), new RK(1f, .5f, 0f, 0f));
            this.AB<LK>(XOB.A(7383), new System.EventHandler<LK>(this.OnClicked));
            this.FD<JI>(new JI(XOB.A(13358)));
            return this;
        }
        
        private YT.XT GetShopPage()
        {
            // Requires interfacePageContent to be a YT.XT; any other page throws
            // InvalidCastException before ccv is reached.
            return (YT.XT)this.interfacePageContent;
        }
        
        public void OnClicked(object sender, LK args)
        {
            this.GetShopPage().ccv();
        }
    }
}
