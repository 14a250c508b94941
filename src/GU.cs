namespace A
{
    public sealed class GU : OI
    {
        public GU(SI content) : base(content)
        {

        }

        public GU()
        {

        }

        public override OI UC(OK context)
        {
            this.id = 57;
            this.name = XOB.A(14039);
            base.enabled = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            this.elementVisual = new BL(CM.UF(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1f, 1f));
            // ShowBuyResult reads both RK values back by casting bounds to QK, so bounds must stay
            // a QK.
            base.bounds = (ZI) new QK(this.elementVisual, new RK(0.5f, 0.55f, 0f, 0f), new RK(0.5f, 0.5f, 0f, 0f));
            this.FD<JI>(new JI(XOB.A(13358)));
            return (OI) this;
        }
    }
}
