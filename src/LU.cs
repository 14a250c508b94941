namespace A
{
    /// <summary>
    /// Shop item list frame, the shop's counterpart of FS: it clips the scrolling item bar inside
    /// the panel.
    /// </summary>
    public sealed class LU : OI
    {
        private ShopItemsBar itemsBgField;

        public ShopItemsBar itemsBg
        {
            get
            {
                return this.itemsBgField;
            }

            private set
            {
                this.itemsBgField = value;
            }
        }

        public LU(SI content) : base(content)
        {

        }

        public LU()
        {

        }

        public override OI UC(OK context)
        {
            this.id = 5;
            this.name = string.Empty;
            this.enabled = true;
            // The scrolling items rely on the clipping.
            this.clipChildren = true;
            this.color = new NF(0.47843137f, 0.23137255f, 0.05882353f, 1f);
            this.elementVisual = new BL(CM.HF(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1f, 1f));
            this.bounds = new SK(new float[]{0f, 0f, 1f, 1f}, new float[]{40f, 10f, - 20f, - 10f});
            this.VJ((FJ) new EJ());
            this.itemsBg = new ShopItemsBar(this.interfacePageContent);
            this.itemsBg.UC(context);
            this.VJ().A(this.itemsBg);
            this.FD<JI>(new JI(XOB.A(13358)));
            return (OI) this;
        }
    }
}
