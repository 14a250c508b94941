/*
 * Builds an element with one text label child that closes the shop page when its LK handler fires.
 * The handler calls ccv on the page content, which clears the open flag and starts the title's
 * disappearance. UC registers that handler, so UC must run before it can fire.
 */
namespace A
{
    public sealed class AU : OI
    {
        public AU(SI content) : base(content)
        {

        }

        public AU()
        {

        }

        public override OI UC(OK context)
        {
            this.id = 51;
            this.name = XOB.A(14820);
            base.enabled = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            this.elementVisual = new BL(CM.JF(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1f, 1f));
            base.bounds = (ZI) new QK(this.elementVisual, new RK(1f, 1f, - 10f, - 5f), new RK(1f, 1f, 0f, 0f));
            // The EJ is set before the label is added. Every element in these files that adds
            // children does this before its first VJ().A call.
            base.VJ((FJ) new EJ());
            this.VJ().A(this.CreateLabel(context));
            // The handler is registered under a key. BU, CU, FU, HU and WT use the same LK key.
            this.AB<LK>(XOB.A(7383), new System.EventHandler<LK>(this.VJ));
            this.FD<JI>(new JI(XOB.A(13358)));
            return (OI) this;
        }

        private OI CreateLabel(OK context)
        {
            // The label is a plain OI built on this element's page content. Its id 52 differs from
            // every other id set in these files.
            OI element = new OI(this.interfacePageContent);
            element.id = 52;
            element.name = string.Empty;
            element.enabled = true;
            element.clipChildren = false;
            element.color = new NF(0.45882353f, 0.09803922f, 0f, 1f);
            element.elementVisual = new ZK(XOB.A(14841), new EK(EK.HorizontalAlign.HCENTER, EK.VerticalAlign.VCENTER), XOB.A(13474), 20, (FK) null, commons.ui.visual.TextFormattingType.NONE);
            element.bounds = (ZI) new SK(new float[]{0f, 0f, 1f, 1f}, new float[4]);
            return element;
        }

        private YT.XT PageContent()
        {
            return (YT.XT) this.interfacePageContent;
        }

        /// <summary>
        /// PageContent casts to YT.XT, so this handler only works when the element is built inside
        /// YT.XT content. Any other SI throws InvalidCastException.
        /// </summary>
        public void VJ(object sender, LK e)
        {
            this.PageContent().ccv();
        }
    }
}
