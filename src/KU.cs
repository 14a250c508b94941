namespace A
{
    /// <summary>
    /// Close control inside the shop panel background, the shop's counterpart of ES: half
    /// transparent, and a tap closes the shop through ccv.
    /// </summary>
    public sealed class KU : OI
    {
        public KU(SI content) : base(content)
        {

        }

        public KU()
        {

        }

        public override OI UC(OK context)
        {
            this.id = 22;
            this.name = string.Empty;
            this.enabled = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 0.5f);
            this.elementVisual = YK.A;
            // Same place as ES: 38 wide and 48 tall near the left edge, centred vertically.
            this.bounds = new SK(new float[]{0.025f, 0.5f, 0.025f, 0.5f}, new float[]{- 13f, - 24f, 25f, 24f});
            this.VJ((FJ) new EJ());
            this.VJ().A(this.CreateIcon(context));
            this.AB<LK>(XOB.A(7383), new System.EventHandler<LK>(this.VJ));
            this.FD<JI>(new JI(XOB.A(13358)));
            return (OI) this;
        }

        private OI CreateIcon(OK context)
        {
            OI element = new OI(this.interfacePageContent);
            element.id = 23;
            element.name = string.Empty;
            element.enabled = true;
            element.clipChildren = false;
            element.color = new NF(1f, 1f, 1f, 1f);
            element.elementVisual = new BL(CM.CI(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1f, 1f));
            element.bounds = new QK(element.elementVisual, new RK(0.5f, 0.5f, - 5f, 0f), new RK(0.5f, 0.5f, 0f, 0f));
            return element;
        }

        private YT.XT PageContent()
        {
            return (YT.XT) this.interfacePageContent;
        }

        /// <summary>
        /// The tap goes to ccv, the same path as the back key and the exit button.
        /// </summary>
        public void VJ(object sender, LK e)
        {
            this.PageContent().ccv();
        }
    }
}
