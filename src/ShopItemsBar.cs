namespace A
{
    /// <summary>
    /// Scrolling bar of shop item cards, the shop's counterpart of GS. It holds one
    /// ShopItemsContainer and scrolls it with an HFB, by drag or by jumping to a category.
    /// </summary>
    public sealed class ShopItemsBar : OI
    {
        /// <summary>
        /// The same visible width as the inventory bar: the shop panel has the inventory's size.
        /// </summary>
        private const float VisibleWidth = 416f;

        private HFB scroller;

        private ShopItemsContainer itemsContainerField;

        private System.Collections.Generic.List<TEB> items = new System.Collections.Generic.List<TEB>();

        private float contentWidth;

        private bool dragging;

        public ShopItemsContainer itemsContainer
        {
            get
            {
                return this.itemsContainerField;
            }

            private set
            {
                this.itemsContainerField = value;
            }
        }

        public ShopItemsBar(SI content) : base(content)
        {

        }

        public ShopItemsBar()
        {

        }

        public override OI UC(OK context)
        {
            this.id = 6;
            this.name = string.Empty;
            this.enabled = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            this.elementVisual = YK.A;
            this.scroller = new HFB();
            this.bounds = this.scroller;
            this.VJ((FJ) new EJ());
            this.itemsContainer = new ShopItemsContainer(this.interfacePageContent);
            this.itemsContainer.UC(context);
            this.VJ().A(this.itemsContainer);
            this.AB<LK>(XOB.A(7404), new System.EventHandler<LK>(this.VJ));
            this.AB<LK>(XOB.A(7444), new System.EventHandler<LK>(this.WJ));
            this.FD<JI>(new JI(XOB.A(13358)));
            return (OI) this;
        }

        private YT.XT PageContent()
        {
            return (YT.XT) this.interfacePageContent;
        }

        public void VJ(object sender, LK e)
        {
            this.dragging = true;
            this.scroller.E(e.rs);
        }

        public void WJ(object sender, LK e)
        {
            this.dragging = false;
            this.scroller.F();
        }

        /// <summary>
        /// True while the bar is being dragged, from the first move until the release.
        /// </summary>
        public bool ccx()
        {
            return this.dragging;
        }

        /// <summary>
        /// Fills the container and tells the scroller the content width against the visible width.
        /// </summary>
        public void VJ(System.Collections.Generic.List<TEB> items)
        {
            this.items = items;
            this.contentWidth = this.itemsContainer.VJ(items);
            this.scroller.E(this.contentWidth, VisibleWidth);
        }

        /// <summary>
        /// Scrolls so that the first item of the category starts the bar, then hands that item to
        /// the page, which selects its tab. A category without items changes nothing.
        /// </summary>
        public void VJ(rocketBird.ingame.states.hub.shop.DisplayableShopItemCategory category)
        {
            int index = this.items.FindIndex(item => item.J() == category);
            if (index < 0)
            {
                return;
            }
            CJ layout = (CJ) ((OI) this.itemsContainer).VJ();
            float offset = index * (layout.N().ZC().A + layout.op);
            // HFB moves only by deltas, so a fresh scroller starts from 0 and moves to the item.
            this.scroller = new HFB();
            this.bounds = this.scroller;
            this.scroller.E(this.contentWidth, VisibleWidth);
            this.scroller.E(- (int) offset);
            this.PageContent().A(this.items[index]);
        }
    }
}
