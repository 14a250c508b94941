namespace A
{
    public sealed class EU : OI
    {
        private FU closeButtonZoneElement;

        public FU closeButtonZone
        {
            get
            {
                return this.closeButtonZoneElement;
            }

            private set
            {
                this.closeButtonZoneElement = value;
            }
        }

        public EU(SI content) : base(content)
        {

        }

        public EU()
        {

        }

        public override OI UC(OK context)
        {
            this.id = 58;
            this.name = XOB.A(13911);
            base.enabled = true;
            this.clipChildren = false;
            this.color = new NF(1f, 1f, 1f, 1f);
            this.elementVisual = new BL(CM.MF(), new AG(new F(0f, 0f), new F(1f, 1f)), XOB.A(10382), new XK(1f, 1f));
            base.bounds = (ZI) new QK(this.elementVisual, new RK(1f, 0f, 0f, 0f), new RK(0.5f, 0.5f, 10f, - 10f));
            this.VJ((FJ) new EJ());
            // The FU is built with UC before it is added, and it stays reachable through
            // closeButtonZone.
            this.closeButtonZone = new FU(this.interfacePageContent);
            this.closeButtonZone.UC(context);
            this.VJ().A(this.closeButtonZone);
            this.FD<JI>(new JI(XOB.A(13358)));
            return (OI) this;
        }
    }
}
