namespace A
{
    public sealed class BU : OI
    {
        private CU inAppMessageElement;

        public BU(SI content) : base(content)
        {

        }

        public BU()
        {

        }

        public CU inAppMessage
        {
            get
            {
                return this.inAppMessageElement;
            }

            private set
            {
                this.inAppMessageElement = value;
            }
        }

        public override OI UC(OK context)
        {
            this.id = 53;
            this.name = XOB.A(14272);
            // Stays disabled until YT.XT.A(true) enables it, either directly or as the first step
            // of ShowBuyResult.
            base.enabled = false;
            this.clipChildren = true;
            this.color = new NF(0f, 0f, 0f, 0.7529412f);
            this.elementVisual = new BL(CM.HF(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1f, 1f));
            base.bounds = (ZI) new SK(new float[]{0f, 0f, 1f, 1f}, new float[4]);
            this.VJ((FJ) new EJ());
            // The CU is kept in inAppMessage so YT.XT can reach it as
            // main.blockingElement.inAppMessage. It is built with UC before it is added as a
            // child.
            this.inAppMessage = new CU(this.interfacePageContent);
            this.inAppMessage.UC(context);
            this.VJ().A(this.inAppMessage);
            // Two LK keys and one KK key are registered. The KK key is the same one DU and JU use.
            this.AB<LK>(XOB.A(7383), new System.EventHandler<LK>(this.VJ));
            this.AB<LK>(XOB.A(7404), new System.EventHandler<LK>(this.WJ));
            this.AB<KK>(XOB.A(7362), new System.EventHandler<KK>(this.VJ));
            this.FD<JI>(new JI(XOB.A(13358)));
            return (OI) this;
        }

        private YT.XT PageContent()
        {
            return (YT.XT) this.interfacePageContent;
        }

        public void VJ(object sender, LK e)
        {

        }

        public void WJ(object sender, LK e)
        {

        }

        public void VJ(object sender, KK e)
        {

        }
    }
}
