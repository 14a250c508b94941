namespace A
{
    public sealed class DU : OI
    {
        private IU titleElement;

        private GU logoElement;

        private EU closeButtonElement;

        private HU shopButtonElement;

        public IU title
        {
            get
            {
                return this.titleElement;
            }

            private set
            {
                this.titleElement = value;
            }
        }

        public GU logo
        {
            get
            {
                return this.logoElement;
            }

            private set
            {
                this.logoElement = value;
            }
        }

        public EU closeButton
        {
            get
            {
                return this.closeButtonElement;
            }

            private set
            {
                this.closeButtonElement = value;
            }
        }

        public HU shopButton
        {
            get
            {
                return this.shopButtonElement;
            }

            private set
            {
                this.shopButtonElement = value;
            }
        }

        public DU(SI content) : base(content)
        {

        }

        public DU()
        {

        }

        public override OI UC(OK context)
        {
            this.id = 55;
            this.name = XOB.A(21036);
            // Stays disabled until ShowBuyResult enables it. F() disables it again together with
            // the blocking layer.
            base.enabled = false;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            this.elementVisual = new BL(CM.KF(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1f, 1f));
            // GU gives its logo these same two RK values: 0.5, 0.55, 0, 0 and 0.5, 0.5, 0, 0.
            // ShowBuyResult later rebuilds only the logo's fourth anchor value.
            base.bounds = (ZI) new QK(this.elementVisual, new RK(0.5f, 0.55f, 0f, 0f), new RK(0.5f, 0.5f, 0f, 0f));
            this.VJ((FJ) new EJ());
            // Each child is constructed on the shared page content, built with UC, then added. The
            // properties keep references so later code does not have to search the child list.
            this.title = new IU(this.interfacePageContent);
            this.title.UC(context);
            this.VJ().A(this.title);
            this.logo = new GU(this.interfacePageContent);
            this.logo.UC(context);
            this.VJ().A(this.logo);
            this.closeButton = new EU(this.interfacePageContent);
            this.closeButton.UC(context);
            this.VJ().A(this.closeButton);
            this.shopButton = new HU(this.interfacePageContent);
            this.shopButton.UC(context);
            this.VJ().A(this.shopButton);
            this.AB<KK>(XOB.A(7362), new System.EventHandler<KK>(this.VJ));
            this.FD<JI>(new JI(XOB.A(13358)));
            return (OI) this;
        }

        private YT.XT PageContent()
        {
            return (YT.XT) this.interfacePageContent;
        }

        public void VJ(object sender, KK e)
        {
            // Only rp equal to 0 closes the popup. Any other value is ignored.
            if (e.rp == 0)
            {
                this.PageContent().F();
            }
        }
    }
}
