namespace A
{
    public sealed class HU : OI
    {
        /// <summary>
        /// False until the category overload of VJ runs, and reset to false by the text-only
        /// overload.
        /// </summary>
        private bool opensCategory;

        /// <summary>
        /// Starts at COINS and is replaced only by the category overload. The text-only overload
        /// leaves the last value in place, but because it sets opensCategory to false, that value
        /// is not used.
        /// </summary>
        private rocketBird.ingame.states.hub.shop.DisplayableShopItemCategory targetCategory = rocketBird.ingame.states.hub.shop.DisplayableShopItemCategory.COINS;

        public HU(SI content) : base(content)
        {

        }

        public HU()
        {

        }

        public override OI UC(OK context)
        {
            this.id = 60;
            this.name = XOB.A(14048);
            base.enabled = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            this.elementVisual = new BL(CM.JF(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1f, 1f));
            base.bounds = (ZI) new QK(this.elementVisual, new RK(0.5f, 0.8f, 0f, 0f), new RK(0.5f, 0.5f, 0f, 0f));
            base.VJ((FJ) new EJ());
            this.VJ().A(this.CreateLabel(context));
            this.AB<LK>(XOB.A(7383), new System.EventHandler<LK>(this.VJ));
            this.FD<JI>(new JI(XOB.A(13358)));
            return (OI) this;
        }

        private OI CreateLabel(OK context)
        {
            OI element = new OI(this.interfacePageContent);
            element.id = 61;
            element.name = string.Empty;
            element.enabled = true;
            element.clipChildren = false;
            element.color = new NF(0.45882353f, 0.09803922f, 0f, 1f);
            element.elementVisual = new ZK(XOB.A(14113), new EK(EK.HorizontalAlign.HCENTER, EK.VerticalAlign.VCENTER), XOB.A(13474), 20, (FK) null, commons.ui.visual.TextFormattingType.NONE);
            element.bounds = (ZI) new SK(new float[]{0f, 0f, 1f, 1f}, new float[4]);
            return element;
        }

        private YT.XT PageContent()
        {
            return (YT.XT) this.interfacePageContent;
        }

        public void VJ(object sender, LK e)
        {
            if (this.opensCategory)
            {
                // itemsBg receives the category through the page before F() disables the popup and
                // the blocking layer.
                this.PageContent().A(this.targetCategory);
            }

            this.PageContent().F();
        }

        /// <summary>
        /// E(0) here must be the label from CreateLabel, because it is the only child UC adds. That
        /// label's visual is the ZK being cast.
        /// </summary>
        public void VJ(rocketBird.ingame.states.hub.shop.DisplayableShopItemCategory category, string text)
        {
            this.opensCategory = true;
            ((ZK) this.VJ().E(0).elementVisual).text = text;
            this.targetCategory = category;
            ((BL) this.elementVisual).sz.A = 1.7f;
        }

        /// <summary>
        /// Sets the text before clearing the flag, so a later press only closes the popup.
        /// </summary>
        public void VJ(string text)
        {
            ((ZK) this.VJ().E(0).elementVisual).text = text;
            this.opensCategory = false;
            ((BL) this.elementVisual).sz.A = 1f;
        }
    }
}
