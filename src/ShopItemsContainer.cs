namespace A
{
    /// <summary>
    /// Container for the shop item cards, the shop's counterpart of HS. Its CJ layout repeats a
    /// ShopItemCard template, one copy per item.
    /// </summary>
    public sealed class ShopItemsContainer : OI
    {
        public ShopItemsContainer(SI content) : base(content)
        {

        }

        public ShopItemsContainer()
        {

        }

        public override OI UC(OK context)
        {
            this.id = 7;
            this.name = string.Empty;
            this.enabled = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            this.elementVisual = YK.A;
            this.bounds = new SK(new float[]{0f, 0f, 1f, 1f}, new float[]{10f, 0f, 0f, 0f});
            // The same list key as the inventory list; the shop page binds nothing else under it.
            CJ layout = new CJ(new ShopItemCard(this.interfacePageContent).UC(context), XOB.A(18943), DJ.B, 10);
            this.VJ((FJ) layout);
            layout.N(context);
            this.FD<JI>(new JI(XOB.A(13358)));
            return (OI) this;
        }

        /// <summary>
        /// Binds the items and returns their total width: count × (card width + spacing).
        /// </summary>
        public float VJ(System.Collections.Generic.List<TEB> items)
        {
            CJ layout = (CJ) this.VJ();
            float width = (float) items.Count * (layout.N().ZC().A + layout.op);
            this.VJ().A(XOB.A(18943), (object) items);
            return width;
        }
    }
}
