namespace A
{
    public sealed class WT : OI
    {
        public WT(SI content) : base(content)
        {

        }

        public WT()
        {

        }

        public override OI UC(OK context)
        {
            this.id = 4;
            this.name = XOB.A(20904);
            base.enabled = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            this.elementVisual = new BL(CM.AG(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1f, 1f));
            base.bounds = (ZI) new QK(this.elementVisual, new RK(0.5f, 0.1f, 0f, 0f), new RK(0.5f, 1f, 0f, 0f));
            this.AB<LK>(XOB.A(7383), new System.EventHandler<LK>(this.VJ));
            this.FD<JI>(new JI(XOB.A(13358)));
            return (OI) this;
        }

        private LT.KT PageContent()
        {
            return (LT.KT) this.interfacePageContent;
        }

        public void VJ(object sender, LK e)
        {
            // Every link in this chain is read each time the event fires. A null link at that
            // moment throws NullReferenceException.
            this.PageContent().main.rankingScreen.sheet.scoreListClipper.scoreListScroller.ccu();
        }
    }
}
