/*
 * Builds the costumes tab that ShopCategories adds as its fifth entry, together with the badge
 * placed on that tab. ShopCostumesTab.UC adds, in order, a disabled overlay, the costumes icon and
 * an AffordableCostumesIcon, all created with its interfacePageContent. AffordableCostumesIcon.UC
 * adds one text child made by CreateLabel. Neither class registers a handler of its own, so the
 * tab's OnTabClicked handler comes from ShopCategories.OnCreated.
 */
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
    public sealed class ShopCostumesTab : OI
    {
        /// <summary>
        /// Only UC assigns this, so it is null until UC runs. Outside code can reach the badge
        /// through ShopCategories.costumesButton.
        /// </summary>
        public AffordableCostumesIcon affordableCostumesIcon
        {
            get
            {
                return this.affordableCostumesIconField;
            }
            private set
            {
                this.affordableCostumesIconField = value;
            }
        }
        private AffordableCostumesIcon affordableCostumesIconField;
       
        public ShopCostumesTab(SI page):base(page)
        {
        }       
        
        public ShopCostumesTab()
        {
        }


       
        // element factory method
        public override OI UC(OK context)
        {
            // Ids 46 to 50 in this file continue the numbering that ShopCategories ends at 45.
            this.id = 46;
            this.name = XOB.A(21388);
            base.enabled = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            this.elementVisual = new BL(CM.DJ(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1f, 1f));
            // Leading value .9 with offset -2 makes this tab the last step of the .1, .3, .5, .7,
            // .9 series used by the four tabs in ShopCategories.
            base.bounds = (ZI)new QK(this.elementVisual, new RK(.9f, .5f, -2f, 0f), new RK(.5f, .5f, 0f, 0f));
            base.VJ((FJ)new EJ());
            base.VJ().A(this.CreateOverlay(context));
            base.VJ().A(this.CreateCostumesIcon(context));
            // Like costumesButton in ShopCategories, the badge gets its UC call before being
            // added. It comes after the overlay and icon, so it is the third child.
            this.affordableCostumesIcon = new AffordableCostumesIcon(this.interfacePageContent);
            this.affordableCostumesIcon.UC(context);
            base.VJ().A(this.affordableCostumesIcon);
            this.FD<JI>(new JI(XOB.A(13358)));
            return this;
        }
        
        // OI factory method
        private OI CreateOverlay(OK context)
        {
            OI element = new OI(this.interfacePageContent);
            element.id = 47;
            element.name = string.Empty;
            // Disabled like the three overlays in ShopCategories, and it shares their CM.XI()
            // visual.
            element.enabled = false;
            element.clipChildren = false;
            element.color = new NF(1f, 1f, 1f, 1f);
            element.elementVisual = new BL(CM.XI(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1f, 1f));
            element.bounds = (ZI)new QK(element.elementVisual, new RK(.5f, .5f, 0f, 0f), new RK(.5f, .5f, 0f, 0f));
            return element;
        }
        
        // OI factory method
        private OI CreateCostumesIcon(OK context)
        {
            OI element = new OI(this.interfacePageContent);
            element.id = 48;
            element.name = string.Empty;
            element.enabled = true;
            element.clipChildren = false;
            element.color = new NF(1f, 1f, 1f, 1f);
            element.elementVisual = new BL(CM.KI(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1f, 1f));
            // The first RK ends in -1, matching the energy and coins icons.
            element.bounds = (ZI)new QK(element.elementVisual, new RK(.5f, .5f, 0f, -1f), new RK(.5f, .5f, 0f, 0f));
            return element;
        }
    }

    public sealed class AffordableCostumesIcon : OI
    {
       
        public AffordableCostumesIcon(SI page):base(page)
        {
        }       
        
        public AffordableCostumesIcon()
        {
        }


       
        // element factory method
        public override OI UC(OK context)
        {
            this.id = 49;
            this.name = XOB.A(15990);
            base.enabled = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            this.elementVisual = new BL(CM.WI(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1f, 1f));
            // Unlike the .5-based RK values of the tab and its other children, these bounds use
            // leading values 1 and 0, with offsets 10 and -10 in the first RK.
            base.bounds = (ZI)new QK(this.elementVisual, new RK(1f, 0f, 10f, -10f), new RK(1f, 0f, 0f, 0f));
            base.VJ((FJ)new EJ());
            base.VJ().A(this.CreateLabel(context));
            this.FD<JI>(new JI(XOB.A(13358)));
            return this;
        }
        
        // OI factory method
        private OI CreateLabel(OK context)
        {
            OI element = new OI(this.interfacePageContent);
            element.id = 50;
            element.name = string.Empty;
            element.enabled = true;
            element.clipChildren = false;
            element.color = new NF(1f, 1f, 1f, 1f);
            // The only element in these files with a ZK visual instead of a BL. SelectCategory
            // casts only tab-level entries to BL, so it never casts this child.
            element.elementVisual = new ZK(XOB.A(16035), new EK(EK.HorizontalAlign.HCENTER, EK.VerticalAlign.VCENTER), XOB.A(14381), 18, (FK)null, commons.ui.visual.TextFormattingType.NONE);
            // Bounds come from SK arrays instead of a QK built around the element's visual, which
            // every other element in the two tab files uses.
            element.bounds = (ZI)new SK(new float[]{0f, 0f, 1f, 1f}, new float[]{- 3f, - 1f, 0f, 0f});
            return element;
        }
    }
}
