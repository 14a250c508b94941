namespace A
{
    /// <summary>
    /// One shop item card, the shop's counterpart of IS. A tap hands the item's product to the
    /// page, which passes it to the controller while the shop is open.
    /// </summary>
    public sealed class ShopItemCard : OI
    {
        public ShopItemCard(SI content) : base(content)
        {

        }

        public ShopItemCard()
        {

        }

        public override OI UC(OK context)
        {
            this.id = 8;
            this.name = string.Empty;
            this.enabled = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            this.elementVisual = new BL(CM.VI(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1f, 1f));
            this.bounds = new QK(this.elementVisual, new RK(0.5f, 0.5f, 0f, 0f), new RK(0.5f, 0.5f, 0f, 0f));
            this.AB<LK>(XOB.A(7383), new System.EventHandler<LK>(this.VJ));
            this.FD<JI>(new JI(XOB.A(13358)));
            return (OI) this;
        }

        private YT.XT PageContent()
        {
            return (YT.XT) this.interfacePageContent;
        }

        public void VJ(object sender, LK e)
        {
            this.PageContent().A(((TEB) this.data).A());
        }
    }
}
