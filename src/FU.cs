namespace A
{
    public sealed class FU : OI
    {
        public FU(SI content) : base(content)
        {

        }

        public FU()
        {

        }

        public override OI UC(OK context)
        {
            this.id = 59;
            this.name = XOB.A(13934);
            base.enabled = true;
            this.clipChildren = false;
            this.color = new NF(0.9411765f, 0.05882353f, 1f, 0f);
            this.elementVisual = new BL(CM.HF(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1f, 1f));
            // The first array is -1, -1, 2, 2. The full-size children in these files use 0, 0, 1,
            // 1 there.
            base.bounds = (ZI) new SK(new float[]{- 1f, - 1f, 2f, 2f}, new float[4]);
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
            // Closes whatever result is showing. Unlike HU, it never selects a category first.
            this.PageContent().F();
        }
    }
}
