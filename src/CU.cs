namespace A
{
    public sealed class CU : OI
    {
        /// <summary>
        /// Defaults to false, so the handler does nothing until VJ(message, true) has run.
        /// </summary>
        private bool closable;

        public CU(SI content) : base(content)
        {

        }

        public CU()
        {

        }

        public override OI UC(OK context)
        {
            this.id = 54;
            this.name = XOB.A(14303);
            base.enabled = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            this.elementVisual = new ZK(XOB.A(20962), new EK(EK.HorizontalAlign.HCENTER, EK.VerticalAlign.VCENTER), XOB.A(14381), 22, (FK) null, commons.ui.visual.TextFormattingType.NONE);
            base.bounds = (ZI) new SK(new float[]{0f, 0f, 1f, 1f}, new float[4]);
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
            if (this.closable)
            {
                // A(false) on the page disables the whole blocking layer, not only this text.
                this.PageContent().A(false);
            }
        }

        /// <summary>
        /// YT.XT calls this two ways. A(bool) passes the controller's VH() text with false, and
        /// A(string) passes the caller's text with true. The text goes through VJ().A under a fixed
        /// key, then canClose is stored for the handler to read.
        /// </summary>
        public void VJ(string message, bool canClose)
        {
            this.VJ().A(XOB.A(21001), message);
            this.closable = canClose;
        }
    }
}
