/*
 * Builds a row of five shop category tabs and connects them to the shop page. UC creates the
 * energy, health, coins and gems tabs through the private factory methods and then a
 * ShopCostumesTab. All five are added to base.VJ() in the same order as the categories array,
 * because SelectCategory and OnTabClicked both use an entry's index there as an index into
 * categories. UC passes OnCreated to AB before calling FD with the same key. OnCreated then gives
 * every entry the OnTabClicked handler, which looks up that entry's category and passes it to the
 * shop page's A method.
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
    public sealed class ShopCategories : OI
    {
        /// <summary>
        /// Exposes the fifth tab, the ShopCostumesTab built in UC, to outside code. It is null
        /// until UC runs, since neither constructor assigns it.
        /// </summary>
        public ShopCostumesTab costumesButton
        {
            get
            {
                return costumesButtonField;
            }
            private set
            {
                costumesButtonField = value;
            }
        }
        private ShopCostumesTab costumesButtonField;
        /// <summary>
        /// Index i here must match the i-th entry added to base.VJ() in UC: ENERGY, HEALTH, COINS,
        /// GEMS and COSTUME line up with the energy, health, coins, gems and costumes tabs. Both
        /// loops below are bounded by base.VJ().D(), so that count must not exceed these five
        /// entries, or categories[index] throws IndexOutOfRangeException.
        /// </summary>
        private rocketBird.ingame.states.hub.shop.DisplayableShopItemCategory[] categories = new rocketBird.ingame.states.hub.shop.DisplayableShopItemCategory[]{rocketBird.ingame.states.hub.shop.DisplayableShopItemCategory.ENERGY, rocketBird.ingame.states.hub.shop.DisplayableShopItemCategory.HEALTH, rocketBird.ingame.states.hub.shop.DisplayableShopItemCategory.COINS, rocketBird.ingame.states.hub.shop.DisplayableShopItemCategory.GEMS, rocketBird.ingame.states.hub.shop.DisplayableShopItemCategory.COSTUME};
        public ShopCategories(SI page):base(page)
        {
        }       
        
        public ShopCategories()
        {
        }


       
        // element factory method
        public override OI UC(OK context)
        {
            // Ids 34 to 45 are assigned in this file, from this element down to the gems icon.
            // ShopCostumesTab continues at 46 and ShopExitButton uses 33.
            this.id = 34;
            this.name = XOB.A(21275);
            base.enabled = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            this.elementVisual = new BL(CM.CJ(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1f, 1f));
            base.bounds = (ZI)new QK(this.elementVisual, new RK(.5f, 0f, 0f, 0f), new RK(.5f, .5f, 0f, -4f));
            base.VJ((FJ)new EJ());
            // The order of these A calls fixes each tab's index in base.VJ(), and that index pairs
            // it with categories[index]: energy is 0, health 1, coins 2, gems 3.
            base.VJ().A(this.CreateEnergyTab(context));
            base.VJ().A(this.CreateHealthTab(context));
            base.VJ().A(this.CreateCoinsTab(context));
            base.VJ().A(this.CreateGemsTab(context));
            // The costumes tab has its own class and UC, so it is constructed, given its UC call,
            // and only then added as index 4, which pairs it with COSTUME. It is also kept in
            // costumesButton.
            this.costumesButton = new ShopCostumesTab(this.interfacePageContent);
            this.costumesButton.UC(context);
            base.VJ().A(this.costumesButton);
            // OnCreated is passed to AB under XOB.A(13358) before FD receives a JI built from the
            // same key. OnCreated is the only method here that hands OnTabClicked to the tabs.
            this.AB<JI>(XOB.A(13358), new System.EventHandler<JI>(this.OnCreated));
            this.FD<JI>(new JI(XOB.A(13358)));
            return this;
        }
        
        // OI factory method
        private OI CreateEnergyTab(OK context)
        {
            // Tab index 0 has a single child, the energy icon, and unlike the health, coins and
            // gems tabs it has no disabled overlay. Across the five tabs, the leading value of the
            // first RK steps .1, .3, .5, .7 and then .9 in ShopCostumesTab, while its third value
            // goes 2, 1, 0, -1, -2.
            OI element = new OI(this.interfacePageContent);
            element.id = 35;
            element.name = string.Empty;
            element.enabled = true;
            element.clipChildren = false;
            element.color = new NF(1f, 1f, 1f, 1f);
            element.elementVisual = new BL(CM.DJ(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1f, 1f));
            element.bounds = (ZI)new QK(element.elementVisual, new RK(.1f, .5f, 2f, 0f), new RK(.5f, .5f, 0f, 0f));
            element.VJ((FJ)new EJ());
            element.VJ().A(this.CreateEnergyIcon(context));
            return element;
        }
        
        // OI factory method
        private OI CreateEnergyIcon(OK context)
        {
            OI element = new OI(this.interfacePageContent);
            element.id = 36;
            element.name = string.Empty;
            element.enabled = true;
            element.clipChildren = false;
            element.color = new NF(1f, 1f, 1f, 1f);
            element.elementVisual = new BL(CM.NI(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1f, 1f));
            // The first RK ends in -1 here, as it does for the coins and costume icons. The health
            // and gems icons use 0 instead.
            element.bounds = (ZI)new QK(element.elementVisual, new RK(.5f, .5f, 0f, -1f), new RK(.5f, .5f, 0f, 0f));
            return element;
        }
        
        // OI factory method
        private OI CreateHealthTab(OK context)
        {
            // Tab index 1 adds its disabled overlay before its icon. The coins, gems and costumes
            // tabs repeat this overlay-then-icon order, and all four overlays use the CM.XI()
            // visual.
            OI element = new OI(this.interfacePageContent);
            element.id = 37;
            element.name = string.Empty;
            element.enabled = true;
            element.clipChildren = false;
            element.color = new NF(1f, 1f, 1f, 1f);
            element.elementVisual = new BL(CM.DJ(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1f, 1f));
            element.bounds = (ZI)new QK(element.elementVisual, new RK(.3f, .5f, 1f, 0f), new RK(.5f, .5f, 0f, 0f));
            element.VJ((FJ)new EJ());
            element.VJ().A(this.CreateHealthOverlay(context));
            element.VJ().A(this.CreateHealthIcon(context));
            return element;
        }
        
        // OI factory method
        private OI CreateHealthOverlay(OK context)
        {
            OI element = new OI(this.interfacePageContent);
            element.id = 38;
            element.name = string.Empty;
            // enabled is false on every overlay (ids 38, 41, 44 and 47) and true on every other
            // element in the two tab files.
            element.enabled = false;
            element.clipChildren = false;
            element.color = new NF(1f, 1f, 1f, 1f);
            element.elementVisual = new BL(CM.XI(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1f, 1f));
            element.bounds = (ZI)new QK(element.elementVisual, new RK(.5f, .5f, 0f, 0f), new RK(.5f, .5f, 0f, 0f));
            return element;
        }
        
        // OI factory method
        private OI CreateHealthIcon(OK context)
        {
            OI element = new OI(this.interfacePageContent);
            element.id = 39;
            element.name = string.Empty;
            element.enabled = true;
            element.clipChildren = false;
            element.color = new NF(1f, 1f, 1f, 1f);
            element.elementVisual = new BL(CM.UI(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1f, 1f));
            element.bounds = (ZI)new QK(element.elementVisual, new RK(.5f, .5f, 0f, 0f), new RK(.5f, .5f, 0f, 0f));
            return element;
        }
        
        // OI factory method
        private OI CreateCoinsTab(OK context)
        {
            OI element = new OI(this.interfacePageContent);
            element.id = 40;
            element.name = string.Empty;
            element.enabled = true;
            element.clipChildren = false;
            element.color = new NF(1f, 1f, 1f, 1f);
            element.elementVisual = new BL(CM.DJ(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1f, 1f));
            // Leading value .5 with zero offsets makes the coins tab the middle step of the .1 to
            // .9 series.
            element.bounds = (ZI)new QK(element.elementVisual, new RK(.5f, .5f, 0f, 0f), new RK(.5f, .5f, 0f, 0f));
            element.VJ((FJ)new EJ());
            element.VJ().A(this.CreateCoinsOverlay(context));
            element.VJ().A(this.CreateCoinsIcon(context));
            return element;
        }
        
        // OI factory method
        private OI CreateCoinsOverlay(OK context)
        {
            OI element = new OI(this.interfacePageContent);
            element.id = 41;
            element.name = string.Empty;
            element.enabled = false;
            element.clipChildren = false;
            element.color = new NF(1f, 1f, 1f, 1f);
            element.elementVisual = new BL(CM.XI(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1f, 1f));
            element.bounds = (ZI)new QK(element.elementVisual, new RK(.5f, .5f, 0f, 0f), new RK(.5f, .5f, 0f, 0f));
            return element;
        }
        
        // OI factory method
        private OI CreateCoinsIcon(OK context)
        {
            OI element = new OI(this.interfacePageContent);
            element.id = 42;
            element.name = string.Empty;
            element.enabled = true;
            element.clipChildren = false;
            element.color = new NF(1f, 1f, 1f, 1f);
            element.elementVisual = new BL(CM.GI(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1f, 1f));
            element.bounds = (ZI)new QK(element.elementVisual, new RK(.5f, .5f, 0f, -1f), new RK(.5f, .5f, 0f, 0f));
            return element;
        }
        
        // OI factory method
        private OI CreateGemsTab(OK context)
        {
            OI element = new OI(this.interfacePageContent);
            element.id = 43;
            element.name = string.Empty;
            element.enabled = true;
            element.clipChildren = false;
            element.color = new NF(1f, 1f, 1f, 1f);
            element.elementVisual = new BL(CM.DJ(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1f, 1f));
            // Leading value .7 with offset -1 makes the gems tab the fourth step of the series,
            // just before the costumes tab's .9 and -2.
            element.bounds = (ZI)new QK(element.elementVisual, new RK(.7f, .5f, -1f, 0f), new RK(.5f, .5f, 0f, 0f));
            element.VJ((FJ)new EJ());
            element.VJ().A(this.CreateGemsOverlay(context));
            element.VJ().A(this.CreateGemsIcon(context));
            return element;
        }
        
        // OI factory method
        private OI CreateGemsOverlay(OK context)
        {
            OI element = new OI(this.interfacePageContent);
            element.id = 44;
            element.name = string.Empty;
            element.enabled = false;
            element.clipChildren = false;
            element.color = new NF(1f, 1f, 1f, 1f);
            element.elementVisual = new BL(CM.XI(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1f, 1f));
            element.bounds = (ZI)new QK(element.elementVisual, new RK(.5f, .5f, 0f, 0f), new RK(.5f, .5f, 0f, 0f));
            return element;
        }
        
        // OI factory method
        private OI CreateGemsIcon(OK context)
        {
            OI element = new OI(this.interfacePageContent);
            element.id = 45;
            element.name = string.Empty;
            element.enabled = true;
            element.clipChildren = false;
            element.color = new NF(1f, 1f, 1f, 1f);
            element.elementVisual = new BL(CM.QI(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1f, 1f));
            element.bounds = (ZI)new QK(element.elementVisual, new RK(.5f, .5f, 0f, 0f), new RK(.5f, .5f, 0f, 0f));
            return element;
        }
        
        private YT.XT GetShopPage()
        {
            // The cast is unchecked, so an element built for a page that is not a YT.XT throws
            // InvalidCastException here. ShopExitButton makes the same cast.
            return (YT.XT)this.interfacePageContent;
        }
        
        public void OnCreated(object sender, JI args)
        {
            // Walks every entry of base.VJ() by index, so all five tabs get OnTabClicked under
            // XOB.A(7383). This includes the costumes tab, which registers no handler of its own.
            // ShopExitButton and ResumeButtonImage use the same key for their OnClicked handlers.
            for (int index = 0; index < base.VJ().D(); index++)
            {
                base.VJ().E(index).AB<LK>(XOB.A(7383), new System.EventHandler<LK>(this.OnTabClicked));
            }
        }
        
        public void SelectCategory(rocketBird.ingame.states.hub.shop.DisplayableShopItemCategory category)
        {
            // Marks one tab and resets the others in a single pass: the entry whose categories
            // slot equals category gets XOB.A(21298) as its WJ, and every other entry gets
            // XOB.A(21351). For COINS, index 2 matches and indices 0, 1, 3 and 4 get the second
            // value. A category absent from the array leaves all five on the second value. The BL
            // cast holds because every tab's elementVisual is created as a BL.
            for (int index = 0; index < base.VJ().D(); index++)
            {
                if (this.categories[index] == category)
                {
                    ((BL)base.VJ().E(index).elementVisual).WJ = XOB.A(21298);
                }
                else
                {
                    ((BL)base.VJ().E(index).elementVisual).WJ = XOB.A(21351);
                }
            }
        }
        
        public void OnTabClicked(object sender, LK args)
        {
            // F maps the sender back to its position in base.VJ(), and that position selects the
            // category. For example, the gems tab gives index 3 and sends GEMS to the page's A
            // method. This handler does not call SelectCategory itself.
            int index = base.VJ().F((OI)sender);
            this.GetShopPage().A(this.categories[index]);
        }
    }
}
