namespace A
{
    public sealed class IU : OI
    {
        public IU(SI content) : base(content)
        {

        }

        public IU()
        {

        }

        public override OI UC(OK context)
        {
            this.id = 56;
            this.name = XOB.A(14140);
            base.enabled = true;
            this.clipChildren = false;
            this.color = new NF(0.0627451f, 0.63529414f, 1f, 1f);
            // The initial text comes from XOB.A(21065). ShowBuyResult later writes the shown title
            // through the page under a separate key.
            this.elementVisual = new ZK(XOB.A(21065), new EK(EK.HorizontalAlign.HCENTER, EK.VerticalAlign.VCENTER), XOB.A(13474), 22, (FK) null, commons.ui.visual.TextFormattingType.BREAK_LINES);
            base.bounds = (ZI) new SK(new float[]{0.1f, 0.12f, 0.9f, 0.45f}, new float[4]);
            this.FD<JI>(new JI(XOB.A(13358)));
            return (OI) this;
        }
    }
}
